/*
 * Checks that a ZMException subclass passes its code, message and inner exception through. It also
 * checks that in every type whose name ends in Constants, no two public static fields share a
 * value.
 */
using System;
using System.Linq;
using System.Reflection;
using CyreZo;
using Xunit;

namespace CyreZo.Tests
{
	public class ZMExceptionTests
	{
		[Fact]
		public void SubclassCarriesCodeMessageAndInnerException()
		{
			InvalidOperationException objInner = new InvalidOperationException("port busy");
			ZMException objError = new PluginsException(PluginsException.INCOMPATIBLE_DEVICE, "wrong device", objInner);

			Assert.Equal(PluginsException.INCOMPATIBLE_DEVICE, objError.Code);
			Assert.Equal("wrong device", objError.Message);
			Assert.Same(objInner, objError.InnerException);
			Assert.IsAssignableFrom<ApplicationException>(objError);
		}

		[Fact]
		public void ErrorCodesOfEachConstantsClass_AreDistinct()
		{
			foreach (Type objConstants in typeof(PhonebookConstants).Assembly.GetTypes().Where(t => t.Name.EndsWith("Constants")))
			{
				// Each public static field is read as an int, so any field of another type makes
				// this test fail.
				int[] arrCodes = objConstants.GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => (int)f.GetValue(null)).ToArray();
				Assert.True(arrCodes.Length == arrCodes.Distinct().Count(), objConstants.Name);
			}
		}
	}
}
