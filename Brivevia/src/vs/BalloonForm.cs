namespace vs
{
	/// <summary>
	/// The balloon window the render tray keeps for its notices.
	/// </summary>
	internal class BalloonForm : System.Windows.Forms.Form
	{
	}
}
