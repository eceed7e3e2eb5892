using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Collections;

namespace DravoTec.WinForms.Gauge.Designer.Services
{
	/// <summary>
	/// Represents an interface for services for the <see cref="DravoTec.WinForms.Gauge.Designer.GaugeControlDesigner"/>
	/// </summary>
	[Kind(ServiceLevel.Advanced)]
	internal interface IWebFormsGaugeControlDesignerService
	{
		/// <summary>
		/// Gets the persist inner HTML.
		/// </summary>
		/// <param name="sBase">The s base.</param>
		string GetPersistInnerHtml(string sBase);

		/// <summary>
		/// Releases the resources.
		/// </summary>
		void ReleaseResources();

		/// <summary>
		/// Gets the design time HTML.
		/// </summary>
		string GetDesignTimeHtml();

		/// <summary>
		/// Appends the verbs.
		/// </summary>
		/// <param name="verbs">The verbs.</param>
		void AppendVerbs(DesignerVerbCollection verbs);

		/// <summary>
		/// Replaces a property.
		/// </summary>
		/// <param name="objDesigner">The designer.</param>
		/// <param name="properties">The properties.</param>
		/// <param name="sName">Name of the s.</param>
		/// <param name="attrExtra">The attr extra.</param>
		/// <param name="bCopyAttributes">The copy attributes.</param>
		/// <param name="sNewName">New name of the s.</param>
		void ReplaceProperty(object objDesigner, IDictionary properties, string sName, Attribute[] attrExtra, bool bCopyAttributes, string sNewName);
	}
}
