/*
 * Internal accessor for a single PropertyDescriptor.
 */
using System.ComponentModel;

namespace SysaVo.WinForms.Data.Internal
{
	internal interface IDescriptorProvider
	{
		PropertyDescriptor Descriptor
		{
			get;
		}
	}
}
