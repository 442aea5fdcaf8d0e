/*
 * Wait form kept above its parent window while shown.
 */
using DevExpress.XtraWaitForm;

namespace WaitDialogs
{
    class DemoWaitDialog : DemoWaitForm
    {
        public DemoWaitDialog()
        {
            ShowOnTopMode = ShowFormOnTopMode.AboveParent;
        }
    }
}
