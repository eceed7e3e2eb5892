/*
 * Defines a text box column whose cell template must be an RwDataGridViewImageTextBoxCell, and
 * exposes that cell's settings as column properties that read and write the template. Image lists
 * passed in are wrapped in CachedImageList objects that the column owns. Replacing or clearing a
 * list disposes the previous wrapper, and disposing the column disposes both wrappers. LockImage
 * and LockValue are kept on the column itself, and changing either repaints the whole column once
 * it belongs to a grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IxleRia.RwImageCombos;

namespace IxleRia.RwDataGridView
{
	public class RwDataGridViewImageTextBoxColumn : DataGridViewTextBoxColumn
	{
		/// <summary>
		/// These two fields are held by the column, not by the cell template. Set them through
		/// LockImage, LockValue or SetLockImageValue so that the column is invalidated.
		/// </summary>
		protected Image lockImage = null;
		protected String lockValue;


		/// <summary>
		/// The template is installed first because every forwarding property below casts
		/// CellTemplate to RwDataGridViewImageTextBoxCell.
		/// </summary>
		public RwDataGridViewImageTextBoxColumn() {
			// Use the ImageTextBox cell template.
			this.CellTemplate = new RwDataGridViewImageTextBoxCell();
		}

		public override DataGridViewCell CellTemplate {
			get {
				return base.CellTemplate;
			}
			// The test uses IsAssignableFrom on the value's runtime type, so subclasses of
			// RwDataGridViewImageTextBoxCell pass too. Null is handed on to the base.
			set {
				// Ensure that the cell used for the template is a ImageTextBoxCell.
				if(value != null &&
						!typeof(RwDataGridViewImageTextBoxCell).IsAssignableFrom(value.GetType())) {
					throw new InvalidCastException("Must be a RwDataGridViewImageTextBoxCell");
				}
				base.CellTemplate = value;
			}
		}
		/***************************************************************************************************/

		protected override void Dispose(bool disposing) {
			// This runs only on explicit disposal. The template's two CachedImageList wrappers are
			// disposed and their references cleared, so the ImageList and ImageListHoover getters
			// return null afterwards instead of a disposed wrapper's list.
			if(disposing && CellTemplate != null) {
				if(((RwDataGridViewImageTextBoxCell) CellTemplate).ImageList != null) {
					((RwDataGridViewImageTextBoxCell) CellTemplate).ImageList.Dispose();
					((RwDataGridViewImageTextBoxCell) CellTemplate).ImageList = null;
				}
				if(((RwDataGridViewImageTextBoxCell)CellTemplate).ImageListHoover != null)
				{
					((RwDataGridViewImageTextBoxCell)CellTemplate).ImageListHoover.Dispose();
					((RwDataGridViewImageTextBoxCell)CellTemplate).ImageListHoover = null;
				}
			}
			base.Dispose(disposing);
		}

		/***************************************************************************************************/


		public Padding ImageMargin {
			get {
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).ImageMargin;
			}
			set {
				((RwDataGridViewImageTextBoxCell)base.CellTemplate).ImageMargin = value;
			}
		}


		public object DataSource { 
			get { 
				return ((RwDataGridViewImageTextBoxCell) CellTemplate).DataSource;
			}
			set {
				((RwDataGridViewImageTextBoxCell)CellTemplate).DataSource = value;
			}
		}

		public ImageList ImageList {
			// Returns the ImageList property of the template's CachedImageList wrapper, or null
			// when no wrapper is set.
			get {
				if(((RwDataGridViewImageTextBoxCell)CellTemplate).ImageList == null)
					return null;
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).ImageList.ImageList;
			}
			// The old wrapper is disposed before it is replaced. Assigning null only clears the
			// wrapper, and any other value gets a fresh CachedImageList, even when it is the same
			// ImageList as before.
			set {
				if(((RwDataGridViewImageTextBoxCell)CellTemplate).ImageList != null) {
					((RwDataGridViewImageTextBoxCell)CellTemplate).ImageList.Dispose();
				}
				if(value == null) {
					((RwDataGridViewImageTextBoxCell)CellTemplate).ImageList = null;
					return;
				}
				((RwDataGridViewImageTextBoxCell)CellTemplate).ImageList = new CachedImageList(value);
			}
		}

		/// <summary>
		/// Uses the same wrap, dispose and unwrap handling as ImageList, applied to the template's
		/// separate hover list.
		/// </summary>
		public ImageList ImageListHoover
		{
			get
			{
				if(((RwDataGridViewImageTextBoxCell)CellTemplate).ImageListHoover == null)
					return null;
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).ImageListHoover.ImageList;
			}
			set
			{
				if(((RwDataGridViewImageTextBoxCell)CellTemplate).ImageListHoover != null)
				{
					((RwDataGridViewImageTextBoxCell)CellTemplate).ImageListHoover.Dispose();
				}
				if(value == null)
				{
					((RwDataGridViewImageTextBoxCell)CellTemplate).ImageListHoover = null;
					return;
				}
				((RwDataGridViewImageTextBoxCell)CellTemplate).ImageListHoover = new CachedImageList(value);
			}
		}

		/***************************************************************************************************/


		public Size MinImageSize {
			get {
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).MinImageSize;
			}
			set {
				((RwDataGridViewImageTextBoxCell)CellTemplate).MinImageSize = value;
			}
		}

		public Size MaxImageSize {
			get {
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).MaxImageSize;
			}
			set {
				((RwDataGridViewImageTextBoxCell)CellTemplate).MaxImageSize = value;
			}
		}

		/***************************************************************************************************/


		public bool TextBeforeImage
		{
			get
			{
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).TextBeforeImage;
			}
			set
			{
				((RwDataGridViewImageTextBoxCell)CellTemplate).TextBeforeImage = value;
			}
		}


		/***************************************************************************************************/


		public string ReportIconIndexPropertyName {
			// This and the other report icon settings below only forward to the template cell; the
			// column adds no checks of its own.
			get {
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconIndexPropertyName;
			}
			set {
				((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconIndexPropertyName = value;
			}
		}

		/***************************************************************************************************/

		public string ReportIconKeyPropertyName {
			get {
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeyPropertyName;
			}
			set {
				((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeyPropertyName = value;
			}
		}

		/***************************************************************************************************/

		public string ReportIconKeyPrefix
		{
			get
			{
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeyPrefix;
			}
			set
			{
				((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeyPrefix = value;
			}
		}

		/***************************************************************************************************/


		public string ReportIconKeySuffix
		{
			get
			{
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeySuffix;
			}
			set
			{
				((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeySuffix = value;
			}
		}

		/***************************************************************************************************/

		public string ReportIconKeyPrefixNot
		{
			get
			{
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeyPrefixNot;
			}
			set
			{
				((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeyPrefixNot = value;
			}
		}

		/***************************************************************************************************/


		public string ReportIconKeySuffixNot
		{
			get
			{
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeySuffixNot;
			}
			set
			{
				((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeySuffixNot = value;
			}
		}

		/***************************************************************************************************/

		public string ReportIconKeyPrefixPropertyName
		{
			get
			{
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeyPrefixPropertyName;
			}
			set
			{
				((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeyPrefixPropertyName = value;
			}
		}

		/***************************************************************************************************/


		public string ReportIconKeySuffixPropertyName
		{
			get
			{
				return ((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeySuffixPropertyName;
			}
			set
			{
				((RwDataGridViewImageTextBoxCell)CellTemplate).ReportIconKeySuffixPropertyName = value;
			}
		}


		/***************************************************************************************************/
		
		public int DefaultReportIconIndex
		{
			// Reads and writes the template cell's defaultReportIconIndex field directly rather
			// than going through a property.
			get { return ((RwDataGridViewImageTextBoxCell)CellTemplate).defaultReportIconIndex; }
			set { ((RwDataGridViewImageTextBoxCell)CellTemplate).defaultReportIconIndex = value; }
		}





		public Image LockImage
		{
			get
			{
				return lockImage;
			}
			set
			{
				// Image is compared by reference, so assigning the same instance again does not
				// repaint. A real change invalidates the column only when DataGridView is not
				// null, which means the column has been added to a grid.
				if(lockImage != value)
				{
					lockImage = value;
					if(DataGridView != null)
						DataGridView.InvalidateColumn(this.Index);
				}
			}
		}

		public String LockValue
		{
			get
			{
				return lockValue;
			}
			set
			{
				// String inequality compares by value, so assigning an equal string leaves the
				// column untouched.
				if(lockValue != value)
				{
					lockValue = value;
					if(DataGridView != null)
						DataGridView.InvalidateColumn(this.Index);
				}
			}
		}

		/// <summary>
		/// Updates both lock fields after a single comparison and makes at most one
		/// InvalidateColumn call, whereas setting the two properties one after another could
		/// repaint twice.
		/// </summary>
		public void SetLockImageValue(Image LockImage, String LockValue)
		{
			if(lockImage != LockImage || lockValue != LockValue)
			{
				lockImage = LockImage;
				lockValue = LockValue;
				if(DataGridView != null)
					DataGridView.InvalidateColumn(this.Index);
			}
		}


	}
}
