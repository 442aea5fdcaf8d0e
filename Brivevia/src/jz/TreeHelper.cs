using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Attributes;
using Brivevia.Tools;
using CheckTreeNodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace jz
{
	internal static class TreeHelper
	{
		/// <summary>
		/// Adds one node per preset owner under parent (name, group), its Tag the owner, and under
		/// it one node per preset (name), its Tag the preset. The name of an owner without one is
		/// its field marked [PresetField("Name")]; the group is its other [PresetField] field.
		/// describeKinds shows enum values by their Description; checkOwners gives an owner's node
		/// the owner's CheckedState; showEmpty adds owners that hold no presets as well.
		/// </summary>
		internal static void dfz(TreeList tree, TreeListNode parent, IEnumerable owners, bool describeKinds = false, bool checkOwners = false, bool showEmpty = false)
		{
			foreach (VegasPresetsOwner owner in owners)
			{
				if (!owner.PresetsSpecified && !showEmpty)
					continue;
				object name = owner.Name, group = null;
				foreach (FieldInfo field in owner.GetType().GetFields())
					foreach (PresetFieldAttribute attribute in field.GetCustomAttributes(typeof(PresetFieldAttribute), true))
						if (attribute.Key == "Name" && name == null)
							name = field.GetValue(owner);
						else if (attribute.Key == null && field.Name != "Name")
							group = field.GetValue(owner);
				TreeListNode node = tree.AppendNode(new[] { Text(name, describeKinds), Text(group, describeKinds) }, parent);
				node.Tag = owner;
				if (checkOwners)
					((CheckTreeNode) node).ygg = owner.CheckedState;
				if (owner.Presets != null)
					foreach (VegasPresetData preset in owner.Presets)
						tree.AppendNode(new object[] { preset.Name, null }, node).Tag = preset;
			}
		}

		private static object Text(object value, bool describeKinds)
		{
			return describeKinds && value is Enum ? Core.CoreLibrary.ToDisplayString((Enum) value) : value;
		}
	}
}
