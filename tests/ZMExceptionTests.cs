using System;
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
	}
}
