/// <summary>
/// The designer of the color label panel and the region picker: a plain control designer.
/// </summary>
internal class ColorLabelDesigner : System.Windows.Forms.Design.ControlDesigner
{
}
