namespace Configuration
{
	using System.Collections.Generic;
	using System.IO;

	internal partial class ExportSettings
	{
		internal override string Name
		{
			get { return du.StringTable.ExportSettingsName(); }
		}

		internal override string Description
		{
			get { return du.StringTable.ExportSettingsDescription(); }
		}

		/// <summary>
		/// The four lists (a count, then the texts), then the text.
		/// </summary>
		internal override byte[] SaveBytes()
		{
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			foreach (IList<string> list in new[] { list1, list2, list3, list4 })
			{
				writer.Write(list == null ? 0 : list.Count);
				if (list != null)
					foreach (string item in list)
						writer.Write(item ?? string.Empty);
			}
			writer.Write(text ?? string.Empty);
			writer.Flush();
			return stream.ToArray();
		}

		public override void LoadBytes(byte[] bytes)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(bytes));
			list1 = ReadList(reader);
			list2 = ReadList(reader);
			list3 = ReadList(reader);
			list4 = ReadList(reader);
			text = reader.ReadString();
		}

		private static IList<string> ReadList(BinaryReader reader)
		{
			int count = reader.ReadInt32();
			List<string> list = new List<string>(count);
			for (int i = 0; i < count; i++)
				list.Add(reader.ReadString());
			return list;
		}
	}
}
