using DevExpress.XtraEditors;

namespace ImageTabs
{
	/// <summary>
	/// The base of the part's forms.
	/// </summary>
	internal class BaseForm : XtraForm
	{
	}
}
