namespace Defaults
{
	internal partial class ProjectDefaults
	{
		/// <summary>
		/// Called before a batch run. The cached defaults are kept by the class body
		/// (ProjectDefaults.cs), which is not in the build yet, so there is nothing to drop here.
		/// </summary>
		internal static void ijz()
		{
		}
	}
}
