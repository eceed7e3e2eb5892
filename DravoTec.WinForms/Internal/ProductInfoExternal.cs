using System;
using SysaVo.WinForms.Internal;
using System.Security;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// This class exposes the hook for querying license information.
    /// To be used when reflection is not allowed from the caller.
	/// </summary>
	[CLSCompliant(false)]
	public static class ProductInfoExternal
    {
        public static IProductInfo GetProductInfo()
        {
            // The same shared product information instance is returned on every call, so callers
            // should not keep per-call state in it.
            return Singleton<DravoTecProductInfo>.Instance;
        }
    }
}
