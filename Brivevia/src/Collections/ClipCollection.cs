namespace Collections
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using du;
	using Models;

	internal sealed partial class ClipCollection : IList<Clip>
	{
		private readonly List<Clip> items = new List<Clip>();
		/// <summary>
		/// Ids of the current items, kept in step with items so duplicate checks are O(1). Every
		/// change must update both.
		/// </summary>
		private readonly HashSet<Guid> ids = new HashSet<Guid>();
		private bool isModified;

		private ClipCollection() { }

		public int Count
		{
			get { return items.Count; }
		}

		bool ICollection<Clip>.IsReadOnly
		{
			get { return false; }
		}

		public Clip this[int index]
		{
			get { return items[index]; }
			set
			{
				if (value == null) {
					throw new ArgumentNullException(StringTable.param_Value());
				}
				// This check runs before the old item is removed, so the id of the clip in this
				// slot is allowed for the new value.
				if (ids.Contains(value.Id) && items[index].Id != value.Id) {
					throw new ArgumentException(StringTable.err_DuplicateItem(), StringTable.param_Value());
				}

				Clip previous = items[index];
				previous.Changed -= OnItemChanged;
				ids.Remove(previous.Id);

				items[index] = value;
				value.Changed += OnItemChanged;
				ids.Add(value.Id);
				IsModified = true;
			}
		}

		public void Add(Clip item)
		{
			if (item == null) {
				throw new ArgumentNullException(StringTable.param_Item());
			}
			if (ids.Contains(item.Id)) {
				throw new ArgumentException(StringTable.err_DuplicateItem(), StringTable.param_Item());
			}

			items.Add(item);
			item.Changed += OnItemChanged;
			ids.Add(item.Id);
			IsModified = true;
		}

		public void Clear()
		{
			// Clearing an empty list does not mark the collection modified. Handlers are not
			// unhooked from the removed clips.
			if (Count > 0) {
				ids.Clear();
				items.Clear();
				IsModified = true;
			}
		}

		public bool Contains(Clip item)
		{
			// Looks up by id, not by Equals. A null item throws NullReferenceException.
			return ids.Contains(item.Id);
		}

		public void CopyTo(Clip[] array, int arrayIndex)
		{
			items.CopyTo(array, arrayIndex);
		}

		public int IndexOf(Clip item)
		{
			// The id check skips the linear search for clips that are not present.
			if (!ids.Contains(item.Id)) {
				return -1;
			}

			// Clip.Equals compares only name and start, so the stored clip is found by its id.
			return items.FindIndex(c => c.Id == item.Id);
		}

		public void Insert(int index, Clip item)
		{
			if (item == null) {
				throw new ArgumentNullException(StringTable.param_Item());
			}
			if (ids.Contains(item.Id)) {
				throw new ArgumentException(StringTable.err_DuplicateItem(), StringTable.param_Item());
			}

			items.Insert(index, item);
			item.Changed += OnItemChanged;
			ids.Add(item.Id);
			IsModified = true;
		}

		public bool Remove(Clip item)
		{
			// Matches by id, as IndexOf does. RemoveAt drops the handler and id of the stored clip;
			// a failed remove keeps the earlier modified state.
			int index = IndexOf(item);
			if (index < 0) {
				return false;
			}
			RemoveAt(index);
			return true;
		}

		public void RemoveAt(int index)
		{
			Clip item = this[index];
			ids.Remove(item.Id);
			item.Changed -= OnItemChanged;
			items.RemoveAt(index);
			IsModified = true;
		}

		public IEnumerator<Clip> GetEnumerator()
		{
			return items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}
}
