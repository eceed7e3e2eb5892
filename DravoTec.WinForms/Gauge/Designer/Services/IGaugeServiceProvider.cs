using System;
using System.Reflection;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for a custom service provider for providing services.
	/// </summary>
	[Flag(true)]
	[Kind(ServiceLevel.Basic)]
	public interface IGaugeServiceProvider
	{
		/// <summary>
		/// Gets the service object of the specified type.
		/// </summary>
		/// <param name="type">An object that specifies the type of service object to get.</param>
		/// <returns>A service object of type <paramref name="type"/>.
		/// <para>-or-</para>
		/// <para>A null reference if <see cref="GetService(System.Type)"/> could not find any service.</para></returns>
		object GetService(Type type);

		/// <summary>
		/// Gets a parameterized service object of the specified type.
		/// </summary>
		/// <param name="type">An object that specifies the type of service object to get.</param>
		/// <param name="parameter">A parameter that is accepted by the desired service.</param>
		/// <returns>A service object of type <paramref name="type"/> that accepts parameters of the type <paramref name="parameter"/>.
		/// <para>-or-</para>
		/// <para>A null reference if <see cref="GetParametrizedService(System.Type, object)"/> could not find any service.</para></returns>
		object GetParametrizedService(Type type, object parameter);
		
		///<summary>
		///Gets the core assembly.
		///</summary>
		///<value><p class="body">The core assembly.</p></value>
		Assembly CoreAssembly { get; }
	}
}
