/*
 * Grid column whose cells render their text as per-character images. The constructor installs a
 * RwDataGridViewEmailImageCell as the template. Each image and margin property then reads or
 * writes straight through to that template, casting it on every call. Dispose empties the
 * template's image dictionary.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.RwDataGridView {
   //---------------------------------------------------------------------------
   public class RwDataGridViewEmailImageColumn : DataGridViewTextBoxColumn {
      //---------------------------------------------------------------------------
      public RwDataGridViewEmailImageColumn() {
         this.CellTemplate = new RwDataGridViewEmailImageCell();
      }
      //---------------------------------------------------------------------------
      public override DataGridViewCell CellTemplate {
         get { return base.CellTemplate; }
         set {
            // A non-null template is accepted when RwDataGridViewEmailImageCell can be assigned to
            // its runtime type; any other value throws InvalidCastException. Null is passed to the
            // base.
            if (value != null &&
                !value.GetType().IsAssignableFrom(typeof(RwDataGridViewEmailImageCell))) {
               throw new InvalidCastException("Must be a RwDataGridViewEmailImageCell");
            }
            base.CellTemplate = value;
         }
      }
      //---------------------------------------------------------------------------
      protected override void Dispose(bool disposing) {
         // Cell clones share the template's dictionary, so clearing it here also empties the
         // images of cells cloned from the template. The template then drops the dictionary by
         // setting Images to null.
         if (disposing && this.CellTemplate != null && ((RwDataGridViewEmailImageCell)this.CellTemplate).Images != null) {
            ((RwDataGridViewEmailImageCell)this.CellTemplate).Images.Clear();
            ((RwDataGridViewEmailImageCell)this.CellTemplate).Images = null;
         }
         base.Dispose(disposing);
      }
      //---------------------------------------------------------------------------
      public Padding ImageMargin {
         get {
            return ((RwDataGridViewEmailImageCell)this.CellTemplate).ImageMargin;
         }
         // These setters change only the template; cells already in the grid keep their own
         // values.
         set {
            ((RwDataGridViewEmailImageCell)this.CellTemplate).ImageMargin = value;
         }
      }
      //---------------------------------------------------------------------------
      public Padding Margin {
         get {
            return ((RwDataGridViewEmailImageCell)this.CellTemplate).Margin;
         }
         set {
            ((RwDataGridViewEmailImageCell)this.CellTemplate).Margin = value;
         }
      }
      //---------------------------------------------------------------------------
      public Size ImageSize {
         get {
            return ((RwDataGridViewEmailImageCell)CellTemplate).ImageSize;
         }
         set {
            ((RwDataGridViewEmailImageCell)CellTemplate).ImageSize = value;
         }
      }
      //---------------------------------------------------------------------------
      public Dictionary<char, Image> Images {
         get {
            return ((RwDataGridViewEmailImageCell)this.CellTemplate).Images;
         }
         // Assigning a new dictionary leaves existing cells on the old one. Changing entries in
         // the shared dictionary instead reaches every cell cloned from the template.
         set {
            ((RwDataGridViewEmailImageCell)this.CellTemplate).Images = value;
         }
      }
      //---------------------------------------------------------------------------
      public Image ImageValueUnknown {
         get {
            return ((RwDataGridViewEmailImageCell)CellTemplate).ImageValueUnknown;
         }
         set {
            ((RwDataGridViewEmailImageCell)CellTemplate).ImageValueUnknown = value;
         }
      }
      //---------------------------------------------------------------------------
      public Image ImageValueNull {
         get {
            return ((RwDataGridViewEmailImageCell)CellTemplate).ImageValueNull;
         }
         set {
            ((RwDataGridViewEmailImageCell)CellTemplate).ImageValueNull = value;
         }
      }
      //---------------------------------------------------------------------------
   }
   //---------------------------------------------------------------------------
}
