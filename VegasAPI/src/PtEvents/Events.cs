using System.Windows.Forms;

namespace PtEvents
{
	/// <summary>
	/// Handler types for events. The names stay as they are because the argument types are defined
	/// elsewhere.
	/// </summary>
	internal delegate void PtHandler(fv.PtArgs e);
}

namespace PuEvents
{
	internal delegate void PuHandler(fk.PuArgs e);
}

namespace PvEvents
{
	internal delegate void PvHandler(fu.PvArgs e);
}

namespace PwEvents
{
	internal delegate void PwHandler(fn.PwArgs e);
}

namespace PxEvents
{
	internal delegate void PxHandler(ff.PxArgs e);
}

namespace PyEvents
{
	internal delegate void PyHandler(fq.PyArgs e);
}

namespace QmEvents
{
	internal delegate void QmHandler(je.QmArgs e);
}

namespace QjEvents
{
	internal delegate void QjHandler(jc.QjArgs e);
}

namespace QkEvents
{
	internal delegate void QkHandler(ji.QkArgs e);
}

namespace QlEvents
{
	internal delegate void QlHandler(jp.QlArgs e);
}

namespace QcEvents
{
	internal delegate void QcHandler(fh.QcArgs e);
}

namespace QgEvents
{
	internal delegate void QgHandler(jm.QgArgs e);
}

namespace QiEvents
{
	internal delegate void QiHandler(ja.QiArgs e);
}

namespace QfEvents
{
	internal delegate void QfHandler(jg.QfArgs e);
}

namespace QbEvents
{
	internal delegate void QbHandler(fr.QbArgs e);
}

namespace QdEvents
{
	internal delegate void QdHandler(jj.QdArgs e);
}

namespace QeEvents
{
	internal delegate void QeHandler(jn.QeArgs e);
}

namespace QhEvents
{
	internal delegate void QhHandler(jf.QhArgs e);
}

namespace QaEvents
{
	internal delegate void QaHandler(fj.QaArgs e);
}

namespace PzEvents
{
	internal delegate void PzHandler(fe.PzArgs e);
}

namespace RoEvents
{
	/// <summary>
	/// These two follow the usual sender-and-args event shape. The others pass only the args.
	/// </summary>
	internal delegate void RoHandler(object sender, ey.RoArgs e);
}

namespace RsEvents
{
	internal delegate void RsHandler(object sender, bc.RsArgs e);
}

namespace PsEvents
{
	internal delegate void PsHandler(fo.PsArgs e);
}

namespace Dialogs
{
	/// <summary>
	/// The returned DialogResult tells the caller how the dialog was closed.
	/// </summary>
	internal delegate DialogResult VzDialogHandler(ne.VzArgs e);
}

namespace Predicates
{
	/// <summary>
	/// Returns true when the context meets the condition.
	/// </summary>
	internal delegate bool ContextPredicate(an.ProcessContext e);
}
