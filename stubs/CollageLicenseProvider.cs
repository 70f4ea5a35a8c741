// Stand-in for the product's licence check, whose keys are not in the sources: it always refuses,
// so LicenseManager.Validate throws LicenseException.
using System;
using System.ComponentModel;

namespace f
{
	internal class CollageLicenseProvider : LicenseProvider
	{
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			return null;
		}
	}
}
