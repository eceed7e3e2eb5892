/*
 * Base for views tied to the alarm-profile tree. On first activation it subscribes to the tree's
 * selection event, builds the base layout and then replays the current selection, so the view
 * loads data at once. Each selection change stores the selected profile and group IDs (or
 * Guid.Empty) and reloads data with layout suspended. The public properties pass the tree's state
 * through, but the selected rows are returned only while their IDs still match the stored ones.
 */
using System;
using System.Windows.Forms;
using MekmTranslator;
using ValsaRa;
using MEKM3.DbIcons;
using IxleRia.SolreLin;

namespace MEKM3
{
	public class InitTransAlarmProfile : InitTrans
	{
		private ctrlMainTreeAlarmProfiles mainTreeAlarmProfiles;
		private System.Windows.Forms.TreeNode selectedNode = null;
		private Guid alarmProfileID = Guid.Empty;
		private Guid alarmProfileGroupID = Guid.Empty;

		public InitTransAlarmProfile()
		{
		}

		protected override void Init(Mekm3Sql Database, SoftwareUser softwareUser)
		{
            // Going through the property finds and caches the tree in mainTreeAlarmProfiles, which
            // the handler and every pass-through property read directly, so these rely on Init
            // having run first.
            MainTreeAlarmProfiles.SelectionChanged += mainTreeAlarmProfiles_SelectionChanged;

            base.Init(Database, softwareUser);

			// A synthetic selection event with the tree's current node and count loads data for
			// whatever is already selected.
			ctrlMainTreeAlarmProfiles mainTreeAlarmProfile = Main.GetMainTreeAlarmProfile;
			this.mainTreeAlarmProfiles_SelectionChanged(this, new MainTreeSelectionChangedEventArgs(mainTreeAlarmProfile.SelNode, mainTreeAlarmProfile.SelNodesCount));
		}


		private ctrlMainTreeAlarmProfiles MainTreeAlarmProfiles
		{
			get
			{
				if (this.mainTreeAlarmProfiles != null)
				{
					return this.mainTreeAlarmProfiles;
				}

				// Walks up the parents to the first ctrlMain; the result is cached, so the walk
				// happens once per instance.
				Control ctrl = this.Parent;
				while (!(ctrl is ctrlMain))
				{
					ctrl = ctrl.Parent;
				}

				this.mainTreeAlarmProfiles = ((ctrlMain)ctrl).MainTreeAlarmProfile;

				return this.mainTreeAlarmProfiles;
			}
		}

		protected virtual void mainTreeAlarmProfiles_SelectionChanged(object sender, MainTreeSelectionChangedEventArgs e)
		{
			this.selectedNode = (this.mainTreeAlarmProfiles == null ? null : this.mainTreeAlarmProfiles.SelNode);

			if (this.mainTreeAlarmProfiles.SelectedAlarmProfileRow != null)
			{
				this.alarmProfileID = this.mainTreeAlarmProfiles.SelectedAlarmProfileRow.AlarmProfileID;
			}
			else
			{
				this.alarmProfileID = Guid.Empty;
			}

			if (this.mainTreeAlarmProfiles.SelectedAlarmProfileGroupRow != null)
			{
				this.alarmProfileGroupID = this.mainTreeAlarmProfiles.SelectedAlarmProfileGroupRow.GroupID;
			}
			else
			{
				this.alarmProfileGroupID = Guid.Empty;
			}
			// The reload runs with layout suspended and resumed in finally, so an exception in
			// RefreshDataInternal cannot leave layout suspended.
			this.SuspendAllLayout();
			try
			{
				this.RefreshDataInternal(ValsaRa.SoftwareUser.ActualSoftwareUser, true);
			}
			finally
			{
				this.ResumeAllLayout(); 
			}
		}

		protected void ChangeTreeNodeIconName(string NewIcon, string NewText)
		{
			mainTreeAlarmProfiles.ChangeTreeNodeIconName(new MainTreeCriticalDataChangedEventArgs(this.selectedNode, NewIcon, NewText));
		}

		#region public
		public MEKM3.DataSetMekm3.UI_AlarmProfilesRow SelectedAlarmProfileRow
		{
			get 
			{
				// Gives null when the tree has moved on, e.g. stored ID A while the tree now
				// selects B, until the handler has run for B.
				if (this.mainTreeAlarmProfiles.SelectedAlarmProfileRow != null && this.mainTreeAlarmProfiles.SelectedAlarmProfileRow.AlarmProfileID == this.alarmProfileID)
				{
					return this.mainTreeAlarmProfiles.SelectedAlarmProfileRow;
				}
				else
				{
					return null;
				}
			}
		}

		public MEKM3.DataSetMekm3.UI_AlarmProfileGroupsRow SelectedAlarmProfileGroupRow
		{
			get 
			{
				if (this.mainTreeAlarmProfiles.SelectedAlarmProfileGroupRow != null && this.mainTreeAlarmProfiles.SelectedAlarmProfileGroupRow.GroupID == this.alarmProfileGroupID)
				{
					return this.mainTreeAlarmProfiles.SelectedAlarmProfileGroupRow;
				}
				else
				{
					return null;
				}
			}
		}

		public AlarmProfileSort SelectedAlarmProfileSort
		{
			get
			{
				return this.mainTreeAlarmProfiles.SelectedAlarmProfileSort;
			}
		}

		public MekmIcons.IconTypes SelectedIconType
		{
			get 
			{
				return this.mainTreeAlarmProfiles.SelectedIconType; 
			}
		}

		public TreeNode SelNode
		{
			get
			{
				return this.mainTreeAlarmProfiles.SelNode;
			}
		}

		public int SelNodesCount
		{
			get
			{
				return this.mainTreeAlarmProfiles.SelNodesCount;
			}
		}

		public Guid SelectedScope
		{
			get
			{
				return this.mainTreeAlarmProfiles.SelectedScope;
			}
		}

		public void SetChanged()
		{
			// Database is the connection that Activate stored before calling Init.
			this.Database.Update();
		}
		#endregion		
	}
}
