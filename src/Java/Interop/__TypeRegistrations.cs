/*
 * Registers no package-to-type mappings: both arrays handed to TypeManager are empty.
 */
using System;

namespace Java.Interop {

	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string [0],
					new Converter<string, Type> [0]);
		}
	}
}
