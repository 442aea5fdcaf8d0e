/*
 * Stores named values of several types (integers, booleans, doubles, strings, GUIDs, timecodes and
 * enums) and round-trips them as XML child elements. Each element is named by its key and carries
 * a ParamType attribute that records the type. Each Set overload tags its value with a
 * MiscellaneousParamType, and Get casts the stored object back, parsing enums from the invariant
 * string they were saved as. WriteXml and ReadXml must stay in step: each type written as text is
 * read back with the matching ReadElementContentAs call.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ScriptPortal.MediaSoftware.Skins;
using ScriptPortal.Vegas;
using System.Xml.Serialization;
using System.Xml.Schema;
using Core;
using hk;
using Tuples;
using Brivevia.AddIns;

namespace Brivevia
{
	[XmlRoot("Miscellaneous")]
	public class MiscellaneousParams : AddInOptions, IXmlSerializable
	{
		/// <summary>
		/// Maps each key to its type tag (First) and its boxed value (Second).
		/// </summary>
		private readonly Dictionary<string, NamedPair<MiscellaneousParamType, object>> _parameters;

		public MiscellaneousParams()
		{
			_parameters = new Dictionary<string, NamedPair<MiscellaneousParamType, object>>();
		}

		/// <summary>
		/// Any stored parameter counts as custom, so only an empty bag is skipped when
		/// BriveviaOptions writes its XML.
		/// </summary>
		protected internal override bool HasCustomSettings()
		{
			return _parameters.Count > 0;
		}

		private void SetObject(string name, MiscellaneousParamType paramType, object o)
		{
			// Assigning through the indexer overwrites, so setting an existing name with another
			// type replaces both the tag and the value.
			_parameters[name] = new NamedPair<MiscellaneousParamType, object>(paramType, o);
		}

		public void Set(string name, Int32 value)
		{
			SetObject(name, MiscellaneousParamType.Int32, value);
		}

		public void Set(string name, bool value)
		{
			SetObject(name, MiscellaneousParamType.Boolean, value);
		}

		public void Set(string name, double value)
		{
			SetObject(name, MiscellaneousParamType.Float, value);
		}

		public void Set(string name, Int64 value)
		{
			SetObject(name, MiscellaneousParamType.Int64, value);
		}

		public void Set(string name, string value)
		{
			SetObject(name, MiscellaneousParamType.String, value);
		}

		public void Set(string name, Guid value)
		{
			SetObject(name, MiscellaneousParamType.Guid, value);
		}

		public void Set(string name, Timecode value)
		{
			SetObject(name, MiscellaneousParamType.Timecode, value);
		}

		public void Set(string name, Enum value)
		{
			// Enums are stored as invariant text rather than as the boxed enum, so they serialize
			// as plain strings and are parsed back to T in Get.
			SetObject(name, MiscellaneousParamType.Enum, CoreLibrary.ToInvariantString(value));
		}

		/// <summary>
		/// A missing name returns defaultValue. T must match the boxed type exactly: for example, a
		/// value set as Int32 and read with Get&lt;long&gt; fails to unbox, the error is logged,
		/// and defaultValue is returned.
		/// </summary>
		public T Get<T>(string name, T defaultValue)
		{
			NamedPair<MiscellaneousParamType, object> returnValue;
			if(_parameters.TryGetValue(name, out returnValue))
			{
				try
				{
					if(returnValue.First == MiscellaneousParamType.Enum)
					{
						return CoreLibrary.ParseEnum<T>((string) returnValue.Second);
					}
					return (T)returnValue.Second;
				}
				catch (Exception ex)
				{
					ErrorLogger.LogError(ex, "Failed to interprete registry entry: " + name);
				}
			}
			return defaultValue;
		}

		public T cty<T>(string name, T defaultValue)
		{
			return Get(name, defaultValue);
		}

		/// <summary>
		/// Removing a name that is not present does nothing.
		/// </summary>
		public void Remove(string name)
		{
			_parameters.Remove(name);
		}

		#region IXmlSerializable Members

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			reader.MoveToContent();
			int depth = reader.Depth;
			// For an empty <Miscellaneous/> element, the reader moves past it so the caller
			// continues after it.
			if(reader.IsEmptyElement)
			{
				reader.Read();
				return;
			}
			// ReadElementContentAs calls leave the reader on the next node, so this flag skips the
			// following Read once, which would otherwise pass over a sibling element.
			bool advanced = false;

			while(advanced || reader.Read())
			{
				advanced = false;
				// Returning to the starting depth means this element's end tag was reached;
				// reading past it leaves the reader where the caller expects it.
				if(reader.Depth <= depth)
				{
					reader.Read();
					break;
				}
				if (reader.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// Elements without attributes cannot carry ParamType, so they are skipped.
				if(!reader.HasAttributes)
				{
					continue;
				}
				try
				{
					string name = reader.LocalName;
					MiscellaneousParamType paramType = CoreLibrary.ParseEnum<MiscellaneousParamType>(reader.GetAttribute("ParamType"));
					object data;
					switch(paramType)
					{
						case MiscellaneousParamType.Boolean:
							// The ReadElementContentAs calls move the reader past the element, so
							// the next Read is not needed.
							data = reader.ReadElementContentAsBoolean();
							break;
						case MiscellaneousParamType.String:
						case MiscellaneousParamType.Enum:
							data = reader.ReadElementContentAsString();
							break;
						case MiscellaneousParamType.Int32:
							data = reader.ReadElementContentAsInt();
							break;
						case MiscellaneousParamType.Int64:
							data = reader.ReadElementContentAsLong();
							break;
						case MiscellaneousParamType.Guid:
							// GUIDs are written with ToString and rebuilt here from that text.
							data = new Guid(reader.ReadElementContentAsString());
							break;
						case MiscellaneousParamType.Float:
							data = reader.ReadElementContentAsDouble();
							break;
						case MiscellaneousParamType.Timecode:
							// Timecodes travel as their nanosecond count, the reverse of Nanos in
							// WriteXml.
							data = Timecode.FromNanos(reader.ReadElementContentAsLong());
							break;
						default:
							// An unhandled type leaves advanced false, so the loop's Read moves
							// on.
							continue;
					}
					advanced = true;
					// A repeated element name makes Add throw. The catch logs it and the first
					// value stays, and because advanced is already set the reader position stays
					// correct.
					_parameters.Add(name, new NamedPair<MiscellaneousParamType, object>(paramType, data));
				}
				catch (Exception ex)
				{
					ErrorLogger.LogError(ex, "Fail to interprete the option element");
				}
			}
		}

		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			// Each entry becomes <key ParamType="...">value</key>, so keys must be valid XML
			// element names.
			foreach(KeyValuePair<string, NamedPair<MiscellaneousParamType, object>> parameter in _parameters)
			{
				writer.WriteStartElement(parameter.Key);
				writer.WriteAttributeString("ParamType", CoreLibrary.ToInvariantString(parameter.Value.First));
				switch(parameter.Value.First)
				{
					case MiscellaneousParamType.Boolean:
						writer.WriteValue((bool) parameter.Value.Second);
						break;
					case MiscellaneousParamType.String:
					case MiscellaneousParamType.Enum:
						writer.WriteValue((string) parameter.Value.Second);
						break;
					case MiscellaneousParamType.Int32:
						writer.WriteValue((Int32)parameter.Value.Second);
						break;
					case MiscellaneousParamType.Int64:
						writer.WriteValue((Int64)parameter.Value.Second);
						break;
					case MiscellaneousParamType.Guid:
						writer.WriteValue(((Guid) parameter.Value.Second).ToString());
						break;
					case MiscellaneousParamType.Float:
						writer.WriteValue((double) parameter.Value.Second);
						break;
					case MiscellaneousParamType.Timecode:
						writer.WriteValue(((Timecode)parameter.Value.Second).Nanos);
						break;
				}
				writer.WriteEndElement();
			}		
		}

		#endregion
	}
}
