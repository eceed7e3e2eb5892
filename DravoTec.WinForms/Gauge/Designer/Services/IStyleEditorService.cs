using System;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Gauge.Primitives;
using System.Drawing;
using DravoTec.WinForms.Gauge.Customization;
using System.ComponentModel;

namespace DravoTec.WinForms.Gauge.Designer.Services {
	/// <summary>
	/// Represents an interface for service for style editors in <see cref="DravoTec.WinForms.Gauge.Designer.PropertyGridForm">PropertyGridForm</see>.
	/// </summary>
	[Kind(ServiceLevel.Standard)]
	internal interface IStyleEditorService {
		/// <summary>
		/// Adds the specified style to the <see cref="DravoTec.WinForms.Gauge.Designer.PropertyGridForm">PropertyGridForm</see>.
		/// </summary>
		/// <param name="style">The style.</param>
		void AddStyle(object style);

		/// <summary>
		/// Loads the styles.
		/// </summary>
		void LoadStyles();

		/// <summary>
		/// Iterates the colors for title in <see cref="DravoTec.WinForms.Gauge.Designer.PropertyGridForm">PropertyGridForm</see>.
		/// </summary>
		/// <param name="highlight">if set to <c>true</c> then return a highlighted color; otherwise off.</param>
		Color FontColor(bool highlight);

		/// <summary>
		/// Gets the back color used for painting the subpanel of the <see cref="DravoTec.WinForms.Gauge.Designer.PropertyGridForm">PropertyGridForm</see>.
		/// </summary>
		/// <value>The color.</value>
		Color BackColor {
			// Background used when painting the subpanel in OnPaint.
			get;
		}

		/// <summary>
		/// Determines whether the <see cref="DravoTec.WinForms.Gauge.Designer.PropertyGridForm">PropertyGridForm</see> contains the specified style.
		/// </summary>
		/// <param name="style">The style.</param>
		/// <returns>
		/// 	<c>true</c> if the typeEditorForm contains the specified style; otherwise, <c>false</c>.
		/// </returns>
		bool ContainsStyle(object style);

		/// <summary>
		/// Gets the indexes of the specified style object in the tree view <see cref="DravoTec.WinForms.Gauge.Designer.PropertyGridForm">PropertyGridForm</see>.
		/// </summary>
		/// <param name="style">The style.</param>
		/// <param name="columnIndex">Index of the column.</param>
		/// <param name="rowIndex">Index of the row.</param>
		void GetIndexes(object style, out int columnIndex, out int rowIndex);

		/// <summary>
		/// Gets or sets the currently highlighted row.
		/// </summary>
		/// <value>The currently highlighted row.</value>
		int CurrentRow {
			// Row index currently highlighted; it is expected to fall between zero and RowCount.
			get;
			set;
		}

		/// <summary>
		/// Gets the row count of the tree view in <see cref="DravoTec.WinForms.Gauge.Designer.PropertyGridForm">PropertyGridForm</see>.
		/// </summary>
		/// <value>The row count.</value>
		int RowCount {
			// Number of rows in the tree; DisplayedRows of the style editor attribute limits how
			// many show at once.
			get;
		}

		/// <summary>
		/// Gets or sets the selected style.
		/// </summary>
		/// <value>The selected style.</value>
		object SelectedStyle {
			// Style chosen in the editor; GetIndexes locates the same kind of style object by
			// column and row.
			get;
			set;
		}

		/// <summary>
		/// Gets the size of the <see cref="DravoTec.WinForms.Gauge.Designer.PropertyGridForm">PropertyGridForm</see>.
		/// </summary>
		/// <value>The size.</value>
		Size SubPanelSize {
			// Size of the subpanel that OnPaint draws into and OnMouseMove coordinates refer to.
			get;
		}

		/// <summary>
		/// Paint the preview objects in the <see cref="DravoTec.WinForms.Gauge.Designer.PropertyGridForm">PropertyGridForm</see>.
		/// </summary>
		/// <param name="g">The graphics.</param>
		void OnPaint(Graphics g);

		/// <summary>
		/// Calls on the mouse move method of the <see cref="DravoTec.WinForms.Gauge.Designer.PropertyGridForm">PropertyGridForm</see>.
		/// </summary>
		/// <param name="pt">The point.</param>
		void OnMouseMove(Point pt);

		/// <summary>
		/// Invalidates the tree.
		/// </summary>
		void InvalidateTree();

		/// <summary>
		/// Set the visibility of the specified rendering options in the rendering option service in <see cref="DravoTec.WinForms.Gauge.Designer.PropertyGridForm">PropertyGridForm</see>.
		/// </summary>
		/// <param name="option">The option.</param>
		/// <param name="visibility">if set to <c>true</c> all the options will be visible; otherwise, <c>false</c>.</param>
		void SetOptionVisibility(string option, bool visibility);

		/// <summary>
		/// Gets the style performance context.
		/// </summary>
		/// <value>The style performance context.</value>
		string StylePerformanceContext
		{
			// Context text for performance measurement of styles;
			// GetStylePerformanceContextFromRenderingOptions derives the same kind of value from
			// rendering options.
			get;
		}
	}
}
