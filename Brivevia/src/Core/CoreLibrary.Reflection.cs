namespace Core
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    internal static partial class CoreLibrary
    {
        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Creates the type with the constructor, public or not, that takes the parameters.
        /// </summary>
        public static object CreateInstance(Type type, object[] parameters)
        {
            return Activator.CreateInstance(type, AnyInstance, null, parameters, null);
        }

        public static void SetFieldValue(Type type, object target, string fieldName, object value)
        {
            type.GetField(fieldName, AnyInstance).SetValue(target, value);
        }

        public static object GetPropertyValue(Type type, object target, string propertyName)
        {
            return type.GetProperty(propertyName, AnyInstance).GetValue(target, null);
        }

        /// <summary>
        /// Shows the form as a dialog of the host's main window under the caption.
        /// </summary>
        public static DialogResult ShowForm(object form, string caption)
        {
            Form dialog = (Form)form;
            dialog.Text = caption;
            return dialog.ShowDialog(VegasHost.VegasState.Vegas.MainWindow);
        }
    }
}
