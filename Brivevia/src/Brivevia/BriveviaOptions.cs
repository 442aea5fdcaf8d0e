/*
 * Keeps one option block per add-in and turns them into a single XML document that XmlHelper
 * stores under ExtensionMain.OptionsKey. ReadXml keeps each top-level child element as raw XML
 * text. GetOptions later replaces a matching raw entry in place with a typed AddInOptions
 * instance, or adds a new default instance. WriteXml writes raw entries back unchanged and
 * serializes typed entries only when they report custom settings. GetOptions and the thread-pool
 * save both lock the same list, so a save cannot run while an entry is being swapped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using App.Extension;
using hj;
using hk;
using Messaging;
using Reflection;
using VegasHost;
using Xml;
using Xml.Overrides;
using Brivevia.AddIns;

namespace Brivevia
{
	[XmlRoot("Brivevia")]
	public class BriveviaOptions : IXmlSerializable
	{
		/// <summary>
		/// Holds both raw entries (IsDefault false) and typed entries, and is also the lock object
		/// shared by GetOptions and WriteToRegistryAsync.
		/// </summary>
		private readonly List<AddInOptions> _addinsOptions;

		public BriveviaOptions()
		{
			_addinsOptions = new List<AddInOptions>();
		}

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			while(reader.Read())
			{
				// ReadOuterXml consumes the whole element and leaves the reader on the next node,
				// so this inner loop reads consecutive depth-1 siblings without an extra Read. The
				// outer Read steps over whitespace and the closing root tag.
				while (reader.IsStartElement() && reader.Depth == 1)
				{
					try
					{
					    // SourcePath takes the element's local name, which GetOptions matches on,
					    // and SourceName takes the element's full XML text, which GetOptions
					    // parses later.
					    AddInOptions options = new AddInOptions
					    {
					        SourcePath = reader.LocalName, 
					        SourceName = reader.ReadOuterXml()
					    };
					    _addinsOptions.Add(options);
					}
					catch (Exception ex)
					{
						MessageBus.ShowError(VegasState.Vegas.MainWindow, "Options read failed", ex);
					}
				}
			}
		}

		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			foreach(AddInOptions addinOption in _addinsOptions)
			{
				// Raw entries are replayed node for node, so options of add-ins that never called
				// GetOptions in this session still survive a save unchanged.
				if (!addinOption.IsDefault)
				{
					using (StringReader sReader = new StringReader(addinOption.SourceName))
					{
						using (XmlReader optionReader = XmlReader.Create(sReader))
						{
							writer.WriteNode(optionReader, true);
						}
					}
				}
				else
				{
					// Typed entries that still hold their default values are left out, so the
					// stored XML lists only changed options.
					if(!addinOption.HasCustomSettings())
						continue;

					TypeCache.GetSerializer(addinOption.GetType(), addinOption.Overrides).Serialize(writer, addinOption, XmlHelper.EmptyNamespaces);
				}
			}
		}

		internal static BriveviaOptions Load()
		{
			BriveviaOptions options = XmlHelper.ReadRegistryValue<BriveviaOptions>(ExtensionMain.OptionsKey);
			if (XmlHelper.OptionsStream == null)
			{
				FileHelper.WriteToRegistry(ExtensionMain.OptionsKey, true);
			}
			return options;
		}

		/// <summary>
		/// Nothing is saved before VegasState is initialized. When saving is enabled, the write is
		/// queued on the thread pool so the caller does not wait for it.
		/// </summary>
		internal void SaveIfEnabled()
		{
			if (!VegasState.IsInitialized)
				return;
			if (ExtensionMain.SaveOptions)
				System.Threading.ThreadPool.QueueUserWorkItem(WriteToRegistryAsync);
		}

		/// <summary>
		/// Runs on a thread-pool thread with no caller to catch exceptions, so failures are logged
		/// and not rethrown.
		/// </summary>
		private void WriteToRegistryAsync(object state)
		{
			// Try to lock this object so there will not be conflicting threads that tries
			// to read and write concurrently to options.
			lock (_addinsOptions)
			{
				try
				{
					XmlHelper.WriteToRegistry(this, ExtensionMain.OptionsKey);
				}
				catch (Exception ex)
				{
					ErrorLogger.LogError(ex, "Registry Save Failed:");
				}
			}
		}

		/// <summary>
		/// Finds or creates the options of type T. For example, a stored element named "ui" matches
		/// when TypeCache.GetXmlElementName(typeof(T)) returns "UI", because the comparison ignores
		/// case.
		/// </summary>
		internal T GetOptions<T>(GuidAttributeOverrides overrides) where T : AddInOptions, new()
		{
			Type typeT = typeof(T);
			// Lock addin store from reading / writing
			lock(_addinsOptions)
			{
				string typeTName = TypeCache.GetXmlElementName(typeT);

				// Typed entries match only by their exact runtime type, and raw entries match only
				// by element name.
				int typeIndex = _addinsOptions.FindIndex(delegate(AddInOptions a)
				                                             {
				                                             	if (a.IsDefault)
				                                             	{
				                                             		return a.GetType() == typeT;
				                                             	}
																return (a.SourcePath.Equals(typeTName, StringComparison.CurrentCultureIgnoreCase));
				                                             });

				T returnValue;
				if (typeIndex == -1)
				{
					// this addin options are not in the addin's storage yet, create new
					// options with default values
					returnValue = new T();
					// The new instance joins the store, so later calls return the same object, and
					// it is saved once it has custom settings.
					_addinsOptions.Add(returnValue);
				}
				else
				{
					// get value from options store, read it to target option
					var val = _addinsOptions[typeIndex];
					
					if (!val.IsDefault)
					{
						// The raw entry is parsed once, and the typed result takes the same slot,
						// which keeps the order in which entries are written.
						_addinsOptions.RemoveAt(typeIndex);
						returnValue = XmlHelper.ParseAddinOption<T>(val.SourceName, overrides);
						_addinsOptions.Insert(typeIndex, returnValue);
					}
					else
					{
						// Typed entries matched only on GetType() == typeof(T), so this cast is to
						// their exact type.
						returnValue = (T) val;
					}
				}

				// Set on every call, reused instances included, so the overrides passed most
				// recently win.
				returnValue.Overrides = overrides;
				returnValue.Owner = this;
				return returnValue;
			}
		}
	}
}
