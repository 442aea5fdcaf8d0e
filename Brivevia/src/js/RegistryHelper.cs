namespace js
{
    using System;
    using App.Hardware.Buses;
    using Microsoft.Win32;

    /// <summary>
    /// A key of the current user's registry (or the machine's, to read), opened for reading or writing; a key that cannot be
    /// opened is not valid, and reading it gives nothing.
    /// </summary>
    internal sealed partial class RegistryHelper : IDisposable
    {
        private RegistryKey _key;

        public RegistryHelper(string path, BusKind kind)
        {
            FullPath = path;
            _key = kind == BusKind.Write ? Registry.CurrentUser.CreateSubKey(path) : (kind == BusKind.LocalMachine ? Registry.LocalMachine : Registry.CurrentUser).OpenSubKey(path, false);
        }

        public RegistryHelper(RegistryHelper parent, string name, BusKind kind)
            : this(parent.FullPath + "\\" + name, kind)
        {
        }

        public string FullPath { get; private set; }

        public bool IsValid
        {
            get { return _key != null; }
        }

        public string[] GetSubKeyNames()
        {
            return IsValid ? _key.GetSubKeyNames() : new string[0];
        }

        public string[] GetValueNames()
        {
            return IsValid ? _key.GetValueNames() : new string[0];
        }

        public RegistryValueKind GetValueKind(string name)
        {
            return _key.GetValueKind(name);
        }

        public object ReadValue(string name)
        {
            return IsValid ? _key.GetValue(name) : null;
        }

        public void WriteValue(string name, object value, RegistryValueKind kind)
        {
            _key.SetValue(name, value, kind);
        }

        public void Dispose()
        {
            if (_key != null)
                _key.Close();
            _key = null;
        }
    }
}
