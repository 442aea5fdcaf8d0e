/// <summary>
/// Names of the script arguments: PROGRAM_NAME picks the program, the others are its parameters.
/// Program names are lower case, since the script start lower-cases the name it is given.
/// </summary>
internal static class Script_OptNames
{
    public const string PROGRAM_NAME = "PROGRAM_NAME";
    public const string COL_PICKER = "col_picker";
    public const string HELP = "help";
    public const string TIME_SNAPSHOTS = "time_snapshots";
    public const string DIALOG = "dialog";
    public const string PARAM_FILTER_MODULE = "filter_module";
    public const string FORMAT = "format";
}
