namespace bl
{
    /// <summary>
    /// The base of the extension's own user controls.
    /// </summary>
    internal class BaseUserControl : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
