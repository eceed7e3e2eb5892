/*
 * Menu panel that edits an axis section or a custom grid line. CreateSubControls builds a
 * background option panel and a title editor. LoadContext then passes the element to the first and
 * its title to the second, so it must run after CreateSubControls has set both fields.
 */
using DravoTec.WinForms;
using DravoTec.WinForms.Adornments;
using System.Windows.Forms;

namespace DravoTec.WinForms.Internal.UI
{
	internal class SectionGridLineLayoutCtrl : DravoTec.WinForms.Internal.UI.MenuContainer
	{
		public SectionGridLineLayoutCtrl()
		{
		}

		public override void CreateSubControls()
		{
			this.m_backgroundOption = new DravoTec.WinForms.Internal.UI.BackgroundOptionPanel();
			base.SubControls.Add(this.m_backgroundOption);
			this.m_titleOption = new DravoTec.WinForms.Internal.UI.TitleEditForm();
			base.SubControls.Add(this.m_titleOption);
		}

		/// <summary>
		/// A hit-test element is unwrapped to its Context first, so the background panel receives
		/// the underlying section or grid line rather than the wrapper.
		/// </summary>
		public override void LoadContext(object context)
		{
			Title title;
			if (context is AxisSection)
			{
				title = ((AxisSection)context).Title;
			}
			else if (context is CustomGridLine)
			{
				title = ((CustomGridLine)context).Title;
			}
			else if (context is IHitTestElement)
			{
				context = ((IHitTestElement)context).Context;
				if (context is AxisSection)
				{
					title = ((AxisSection)context).Title;
				}
				else
				{
					title = ((CustomGridLine)context).Title;
				}
			}
			else
			{
				// Any other context is cast to CustomGridLine, so a context of another type makes
				// the cast throw.
				title = ((CustomGridLine)context).Title;
			}
			this.m_backgroundOption.LoadState(context);
			this.m_titleOption.LoadState(title);
		}

		public override void Reset()
		{
		}

		private BackgroundOptionPanel m_backgroundOption;

		private TitleEditForm m_titleOption;
	}
}
