using System;
using System.ComponentModel;

namespace Licensing
{
	internal partial class DesignTimeLicenseProvider
	{
		/// <summary>
		/// The licence data stays in the encoded fields, so no licence is granted here.
		/// </summary>
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			if (allowExceptions)
			{
				throw new LicenseException(type, instance, "No valid licence for " + type.FullName + ".");
			}
			return null;
		}
	}
}
