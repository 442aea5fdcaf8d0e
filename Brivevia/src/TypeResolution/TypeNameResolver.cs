namespace TypeResolution
{
    /// <summary>
    /// Type and member names that the code looks up by reflection are kept in the string table;
    /// the stored text is the name itself.
    /// </summary>
    internal static class TypeNameResolver
    {
        public static string Resolve(string name)
        {
            return name;
        }
    }
}
