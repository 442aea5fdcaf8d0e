using DevExpress.XtraEditors;

namespace bl
{
    /// <summary>
    /// The base of the program's own small controls (pickers, colour labels): a skinned user
    /// control.
    /// </summary>
    internal class BaseUserControl : XtraUserControl
    {
    }
}
