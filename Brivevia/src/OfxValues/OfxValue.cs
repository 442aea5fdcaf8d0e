/*
 * Holds one OFX parameter value of six kinds (integer and double, each also in 2D and 3D) as a
 * tagged holder. Every constructor sets valueType and the one matching field, and leaves the
 * others at their defaults. Value reads back only the field that the tag names. The typed
 * constructors pick the kind at compile time. The object constructor picks it by runtime type and
 * throws OfxException for anything else.
 */
using ScriptPortal.Vegas;

namespace OfxValues
{
	public class OfxValue
	{
		/// <summary>
		/// Says which of the six value fields holds the data; every field is readonly, so the tag
		/// cannot change after construction.
		/// </summary>
		private readonly OFXParameterType valueType;
		private readonly int integerValue;
		private readonly OFXInteger2D integer2DValue;
		private readonly OFXInteger3D integer3DValue;
		private readonly double doubleValue;
		private readonly OFXDouble2D double2DValue;
		private readonly OFXDouble3D double3DValue;

		public OfxValue(int value)
		{
			valueType = OFXParameterType.Integer;
			integerValue = value;
		}

		public OfxValue(OFXInteger2D value)
		{
			valueType = OFXParameterType.Integer2D;
			integer2DValue = value;
		}

		public OfxValue(OFXInteger3D value)
		{
			valueType = OFXParameterType.Integer3D;
			integer3DValue = value;
		}

		public OfxValue(double value)
		{
			valueType = OFXParameterType.Double;
			doubleValue = value;
		}

		public OfxValue(OFXDouble2D value)
		{
			valueType = OFXParameterType.Double2D;
			double2DValue = value;
		}

		public OfxValue(OFXDouble3D value)
		{
			valueType = OFXParameterType.Double3D;
			double3DValue = value;
		}

		/// <summary>
		/// A double becomes Double and an int becomes Integer. Other primitives such as float, long
		/// or bool throw, so 1.5f is not widened. A non-primitive value must be one of the four OFX
		/// vector types or the last throw fires. A null value fails earlier, at GetType, with
		/// NullReferenceException.
		/// </summary>
		public OfxValue(object value)
		{
			if (value.GetType().IsPrimitive)
			{
				if (value is double)
				{
					valueType = OFXParameterType.Double;
					doubleValue = (double)value;
					return;
				}
				if (value is int)
				{
					valueType = OFXParameterType.Integer;
					integerValue = (int)value;
					return;
				}
				throw new ao.OfxException((string)du.StringTable.acec(), new object[0]);
			}
			if (value is OFXDouble2D)
			{
				valueType = OFXParameterType.Double2D;
				double2DValue = (OFXDouble2D)value;
				return;
			}
			if (value is OFXDouble3D)
			{
				valueType = OFXParameterType.Double3D;
				double3DValue = (OFXDouble3D)value;
				return;
			}
			if (value is OFXInteger2D)
			{
				valueType = OFXParameterType.Integer2D;
				integer2DValue = (OFXInteger2D)value;
				return;
			}
			if (value is OFXInteger3D)
			{
				valueType = OFXParameterType.Integer3D;
				integer3DValue = (OFXInteger3D)value;
				return;
			}
			throw new ao.OfxException((string)du.StringTable.acec(), new object[0]);
		}

		public OFXParameterType ValueType
		{
			get { return valueType; }
		}

		/// <summary>
		/// The one field the tag names, boxed.
		/// </summary>
		public object Value
		{
			get
			{
				switch (valueType)
				{
					case OFXParameterType.Integer: return integerValue;
					case OFXParameterType.Integer2D: return integer2DValue;
					case OFXParameterType.Integer3D: return integer3DValue;
					case OFXParameterType.Double: return doubleValue;
					case OFXParameterType.Double2D: return double2DValue;
					default: return double3DValue;
				}
			}
		}
	}
}
