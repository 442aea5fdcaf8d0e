using ScriptPortal.Vegas;

namespace OfxParameters
{
	public class OfxParameterWrapper
	{
		private readonly OFXParameterType parameterType;
		private readonly OFXIntegerParameter integerParameter;
		private readonly OFXInteger2DParameter integer2DParameter;
		private readonly OFXInteger3DParameter integer3DParameter;
		private readonly OFXDoubleParameter doubleParameter;
		private readonly OFXDouble2DParameter double2DParameter;
		private readonly OFXDouble3DParameter double3DParameter;

		/// <summary>
		/// Keeps a typed view of the parameter matching its declared type; the casts assume
		/// ParameterType agrees with the concrete class.
		/// </summary>
		public OfxParameterWrapper(OFXParameter parameter)
		{
			parameterType = parameter.ParameterType;
			switch (parameterType)
			{
				case OFXParameterType.Integer:
					integerParameter = (OFXIntegerParameter)parameter;
					return;
				case OFXParameterType.Integer2D:
					integer2DParameter = (OFXInteger2DParameter)parameter;
					return;
				case OFXParameterType.Integer3D:
					integer3DParameter = (OFXInteger3DParameter)parameter;
					return;
				case OFXParameterType.Double:
					doubleParameter = (OFXDoubleParameter)parameter;
					return;
				case OFXParameterType.Double2D:
					double2DParameter = (OFXDouble2DParameter)parameter;
					return;
				case OFXParameterType.Double3D:
					double3DParameter = (OFXDouble3DParameter)parameter;
					return;
				// Parameter kinds other than integer and double scalars or vectors cannot be
				// wrapped and throw.
				default:
					throw new wk.OfxException((string)du.StringTable.acea(), new object[0]);
			}
		}
	}
}
