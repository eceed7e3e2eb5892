/*
 * Defines a read-only column built on an RwDataGridViewProgressCell template and forwards Max and
 * the size caps to that template. SpecialValues maps exact integer values to a text and image that
 * cells show instead of a bar. SpecialValueMaxSize widens and heightens the cells' preferred size
 * to fit those values.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace IxleRia.RwDataGridView
{

	public class RwDataGridViewProgressColumn : DataGridViewColumn
	{
		public Size SpecialValueMaxSize = new Size(24, 24);

		public Dictionary<int, RwDataGridViewProgressSpecialValue> SpecialValues = new Dictionary<int, RwDataGridViewProgressSpecialValue>();

		/// <summary>
		/// ReadOnly is set to true because its setter throws for false.
		/// </summary>
		public RwDataGridViewProgressColumn() : base(new RwDataGridViewProgressCell()) {
			this.ReadOnly = true;
		}

		public override bool ReadOnly {
			get { 
				return base.ReadOnly; 
			}
			set {
				if(!value)
					throw new Exception("Only ReadOnly Mode allowed!");
				base.ReadOnly = value; 
			}
		}

		public override DataGridViewCell CellTemplate {
			get { 
				return base.CellTemplate; 
			}
			set {
				if(value != null && !value.GetType().IsAssignableFrom(typeof(RwDataGridViewProgressCell)))
				{
					throw new InvalidCastException("Must be a RwDataGridViewProgressCell");
				}
				base.CellTemplate = value; 
			}
		}

		public int Max {
			get { 
				return ((RwDataGridViewProgressCell)this.CellTemplate).Max;
			}
			set {
				if(value < 1)
					throw new ArgumentOutOfRangeException("Max", "Max may not be 0 or negative");
				((RwDataGridViewProgressCell)this.CellTemplate).Max = value;
			}
		}

		public int ProgressBarMaxHeight {
			get { 
				return ((RwDataGridViewProgressCell)this.CellTemplate).ProgressBarMaxHeight;
			}
			set { 
				((RwDataGridViewProgressCell)this.CellTemplate).ProgressBarMaxHeight = value;
			}
		}

		public int ProgressBarMaxWidth {
			get { 
				return ((RwDataGridViewProgressCell)this.CellTemplate).ProgressBarMaxWidth; 
			}
			set { 
				((RwDataGridViewProgressCell)this.CellTemplate).ProgressBarMaxWidth = value; 
			}
		}
	}
}
