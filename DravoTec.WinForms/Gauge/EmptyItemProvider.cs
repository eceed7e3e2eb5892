/*
 * Singleton BindingKey with no data-bound properties. Each GetDescriptors call returns a new empty
 * array.
 */
namespace DravoTec.WinForms.Gauge
{
	internal class EmptyItemProvider : BindingKey
	{
		public static EmptyItemProvider Instance;

		private EmptyItemProvider()
		{
		}

		DataBoundPropertyDescriptor[] DravoTec.WinForms.Gauge.BindingKey.GetDescriptors()
		{
			return new DataBoundPropertyDescriptor[0];
		}

		static EmptyItemProvider()
		{
			EmptyItemProvider.Instance = new EmptyItemProvider();
		}
	}
}
