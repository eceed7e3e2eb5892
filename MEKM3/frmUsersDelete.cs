/*
 * Deletes the selected groups, links and users of a user, battery or software-user tree, asking
 * for confirmation first and then working through the selection while a small progress dialog is
 * shown. The public Delete method stores the tree, database and selection context, counts what
 * will be removed, asks the matching question (and a bulk confirmation when more than one item is
 * involved), then opens the form modally. Once the form is visible, a short timer starts the run.
 * The run deletes groups recursively, removes links of users that keep other links, and deletes
 * users whose last link goes. Each removal updates the dataset and tree, advances the progress
 * bar, raises Changed and moves the suggested selection, and the Cancel button sets a flag that is
 * checked between items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
	public partial class frmUsersDelete: MekmTranslator.TransForm
	{
		/// <summary>
		/// Raised through OnChanged after each group, link or user removal.
		/// </summary>
		public event EventHandler Changed;
		/// <summary>
		/// Raised with the parent of a removed link or user node; removing a group does not raise
		/// it.
		/// </summary>
		public event EventHandler<NodeDeletedEventArgs> SubNodeDeleted;

		/// <summary>
		/// Window that owns every question dialog and the modal progress form; set by Delete.
		/// </summary>
		private IWin32Window owner;
		/// <summary>
		/// Used to suspend and resume drawing of the main window around the whole deletion run.
		/// </summary>
		private IMainInterface main;
		private IxleRia.RwTreeViews.RwTreeViewEx tvUsers;
		private Mekm3Sql Database;
		private ImageList iList;
		/// <summary>
		/// Starts as the tree's selected node; each removal replaces it with the next sibling, else
		/// the previous sibling, else the parent. SelNode reads it.
		/// </summary>
		private TreeNode selnodeAfterDelete;
		private int selnodeDeleteCount;
		/// <summary>
		/// Links plus users plus groups as counted by Delete; used as the progress bar maximum and
		/// to decide whether the bulk confirmation is shown.
		/// </summary>
		private int delcount;
		private UserRowCollection userRows;
    private UserTypes userType;
    /// <summary>
    /// Passed to document counting and deletion; software users also use the users tree.
    /// </summary>
    private TreeTypes treetype = TreeTypes.UsersTree;

		/// <summary>
		/// Set by the Cancel button or by a Cancel answer to a document question; checked between
		/// items, so the run stops before the next item while deletions already done remain.
		/// </summary>
		private bool abort;

    /// <summary>
    /// Format templates filled by the typed constructor; the parameterless constructor leaves them
    /// null.
    /// </summary>
    private string DeleteElementQuestion;
    private string DeleteElementWithSubQuestion;
		private string RemoveLinkQuestion;
    private string DeleteGroupQuestion;
    private string DeleteGroupWithDocQuestion;
    private string DeleteNotEmptyGroupQuestion;
    private string DeleteMultiQuestion;

		/// <summary>
		/// When true, DeleteUser and DeleteGroup skip the per-item question about attached
		/// documents and data; the checkbox in those questions can switch it on through the ref
		/// argument.
		/// </summary>
		private bool dontAskDocuments;

		/// <summary>
		/// Only registers every translation key with its German default; it chooses no user type
		/// and fills none of the question templates.
		/// </summary>
		public frmUsersDelete()
		{
			this.InitializeComponent();
			this.Translate();
      this.Translate("DeleteBatElementQuestion", "Batterie '{0}' löschen");
      this.Translate("RemoveBatLinkQuestion", "Verknüpfung mit Batterie '{0}' entfernen?");
      this.Translate("DeleteBatGroupQuestion", "Batteriegruppe '{0}' löschen?");
      this.Translate("DeleteElementQuestion", "Benutzer '{0}' löschen");
      this.Translate("RemoveLinkQuestion", "Verknüpfung mit Benutzer '{0}' entfernen?");
      this.Translate("DeleteGroupQuestion", "Benutzergruppe '{0}' löschen?");
      this.Translate("DeleteQuestionCaption", "Wirklich löschen?");
      this.Translate("BatDocCount", "Der Batterie '{0}' sind noch\n{1} Dokumente und\n{2} Statistikdaten zugeordnet!\n\nDie Batterie inclusive dieser Daten jetzt löschen?");
      this.Translate("UserSubCount", "Dem Benutzer '{0}' sind noch\n{1} Dokumente und\n{2} Statistikdaten zugeordnet!\n\nDen Benutzer inclusive dieser Daten jetzt löschen?");
      this.Translate("BatGroupDocCount", "Der Batteriegruppe '{0}' sind noch {1} Dokumente zugeordnet!");
      this.Translate("BatGroupDocDelete", "Die Batteriegruppe inclusive dieser Dokumente jetzt löschen?");
      this.Translate("UserGroupDocCount", "Der Benutzergruppe '{0}' sind noch {1} Dokumente zugeordnet!");
      this.Translate("UserGroupDocDelete", "Die Benutzergruppe inclusive dieser Dokumente jetzt löschen?");
      this.Translate("DeleteNotEmptyBatteryGroupQuestion", "Soll die Gruppe jetzt mit allen enthaltenen\n"
          + "   {0} Untergruppen,\n"
          + "   {1} Batterien und\n"
          + "   {2} Verknüpfungen\n"
          + "gelöscht werden?");
      this.Translate("DeleteNotEmptyUserGroupQuestion", "Soll die Gruppe jetzt mit allen enthaltenen\n"
          + "   {0} Untergruppen,\n"
          + "   {1} Benutzern und\n"
          + "   {2} Verknüpfungen\n"
          + "gelöscht werden?");
      this.Translate("DeleteNotEmptyGroup", "Die Gruppe '{0}' ist nicht leer!");
      this.Translate("DeleteThisElements", "Folgende Elemente jetzt löschen?");
      this.Translate("DeleteThisUserElements", "   {0} Benutzergruppen\n"
        + "   {1} Benutzer\n"
        + "   {2} Verknüpfungen");
      this.Translate("DeleteThisBatElements", "   {0} Batteriegruppen\n"
        + "   {1} Batterien\n"
        + "   {2} Verknüpfungen");
			this.Translate("DeleteDataQuestion", "Alle weiteren Daten ohne Rückfrage löschen!");
			this.Translate("DeleteDocumentsQuestion", "Alle weiteren Dokumente ohne Rückfrage löschen!");
			this.Translate("CannotDelete", "Löschen nicht möglich");
      this.Translate("DeleteSwElementQuestion", "Softwarebediener '{0}' löschen");
      this.Translate("SwUserDocCount", "Dem Softwarebediener '{0}' sind noch {1} Dokumente zugeordnet!");
      this.Translate("SwUserDocDelete", "Den Softwarebediener inclusive dieser Dokumente jetzt löschen?");
      this.Translate("RemoveSwLinkQuestion", "Verknüpfung mit Softwarebediener '{0}' entfernen?");
      this.Translate("DeleteSwGroupQuestion", "Softwarebediener-Gruppe '{0}' löschen?");
      this.Translate("SwUserGroupDocCount", "Der Softwarebediener-Gruppe '{0}' sind noch {1} Dokumente zugeordnet!");
      this.Translate("SwUserGroupDocDelete", "Die Softwarebediener-Gruppe inclusive dieser Dokumente jetzt löschen?");
      this.Translate("DeleteNotEmptySwUserGroupQuestion", "Soll die Gruppe jetzt mit allen enthaltenen\n"
          + "   {0} Untergruppen,\n"
          + "   {1} Benutzern und\n"
          + "   {2} Verknüpfungen\n"
          + "gelöscht werden?");
      this.Translate("DeleteThisSwUserElements", "   {0} Gruppen\n"
        + "   {1} Benutzer\n"
        + "   {2} Verknüpfungen");
		}

		/// <summary>
		/// Picks the tree type and the question templates for the given kind of entry, so the same
		/// dialog serves users, batteries and software users.
		/// </summary>
		public frmUsersDelete(UserTypes UserType)
		{
			this.InitializeComponent();
			this.Translate();
			this.Text = MekmTranslator.CommonTranslations.Delete;
      this.userType = UserType;
      switch (UserType)
      {
        case UserTypes.User:
          this.treetype = TreeTypes.UsersTree;
          this.DeleteElementQuestion = this.Translate("DeleteElementQuestion", "Benutzer '{0}' löschen");
          this.DeleteElementWithSubQuestion = this.Translate("UserSubCount", "Dem Benutzer '{0}' sind noch\n"
            + "{1} Dokumente und\n"
            + "{2} Statistikdaten zugeordnet!\n\n"
            + "Den Benutzer inclusive dieser Daten jetzt löschen?");
          this.RemoveLinkQuestion = this.Translate("RemoveLinkQuestion", "Verknüpfung mit Benutzer '{0}' entfernen?");
          this.DeleteGroupQuestion = this.Translate("DeleteGroupQuestion", "Benutzergruppe '{0}' löschen?");
          this.DeleteGroupWithDocQuestion = this.Translate("UserGroupDocCount", "Der Benutzergruppe '{0}' sind noch {1} Dokumente zugeordnet!")
            + "\n\n"
            + this.Translate("UserGroupDocDelete", "Die Benutzergruppe inclusive dieser Dokumente jetzt löschen?");
          this.DeleteNotEmptyGroupQuestion = this.Translate("DeleteNotEmptyUserGroupQuestion", "Soll die Gruppe jetzt mit allen enthaltenen\n"
              + "   {0} Untergruppen,\n"
              + "   {1} Benutzern und\n"
              + "   {2} Verknüpfungen\n"
              + "gelöscht werden?");
          this.DeleteMultiQuestion = this.Translate("DeleteThisUserElements", "   {0} Benutzergruppen\n"
            + "   {1} Benutzer\n"
            + "   {2} Verknüpfungen");
          break;
        case UserTypes.Battery:
          this.treetype = TreeTypes.BatteryTree;
          this.DeleteElementQuestion = this.Translate("DeleteBatElementQuestion", "Batterie '{0}' löschen");
          this.DeleteElementWithSubQuestion = this.Translate("BatDocCount", "Der Batterie '{0}' sind noch\n"
            + "{1} Dokumente und\n"
            + "{2} Statistikdaten zugeordnet!\n\n"
            + "Die Batterie inclusive dieser Daten jetzt löschen?");
          this.RemoveLinkQuestion = this.Translate("RemoveBatLinkQuestion", "Verknüpfung mit Batterie '{0}' entfernen?");
          this.DeleteGroupQuestion = this.Translate("DeleteBatGroupQuestion", "Batteriegruppe '{0}' löschen?");
          this.DeleteGroupWithDocQuestion = this.Translate("BatGroupDocCount", "Der Batteriegruppe '{0}' sind noch {1} Dokumente zugeordnet!")
            + "\n\n"
            + this.Translate("BatGroupDocDelete", "Die Batteriegruppe inclusive dieser Dokumente jetzt löschen?");
          this.DeleteNotEmptyGroupQuestion = this.Translate("DeleteNotEmptyBatteryGroupQuestion", "Soll die Gruppe jetzt mit allen enthaltenen\n"
              + "   {0} Untergruppen,\n"
              + "   {1} Batterien und\n"
              + "   {2} Verknüpfungen\n"
              + "gelöscht werden?");
          this.DeleteMultiQuestion = this.Translate("DeleteThisBatElements", "   {0} Batteriegruppen\n"
            + "   {1} Batterien\n"
            + "   {2} Verknüpfungen");
          break;
        case UserTypes.SwUser:
          this.treetype = TreeTypes.UsersTree;
          this.DeleteElementQuestion = this.Translate("DeleteSwElementQuestion", "Softwarebediener '{0}' löschen");
          // This template has only the {0} and {1} placeholders, while DeleteUser passes three
          // arguments; String.Format ignores the unused statistics count.
          this.DeleteElementWithSubQuestion = this.Translate("SwUserDocCount", "Dem Softwarebediener '{0}' sind noch {1} Dokumente zugeordnet!")
            + "\n\n"
            + this.Translate("SwUserDocDelete", "Den Softwarebediener inclusive dieser Dokumente jetzt löschen?");
          this.RemoveLinkQuestion = this.Translate("RemoveSwLinkQuestion", "Verknüpfung mit Softwarebediener '{0}' entfernen?");
          this.DeleteGroupQuestion = this.Translate("DeleteSwGroupQuestion", "Softwarebediener-Gruppe '{0}' löschen?");
          this.DeleteGroupWithDocQuestion = this.Translate("SwUserGroupDocCount", "Der Softwarebediener-Gruppe '{0}' sind noch {1} Dokumente zugeordnet!")
            + "\n\n"
            + this.Translate("SwUserGroupDocDelete", "Die Softwarebediener-Gruppe inclusive dieser Dokumente jetzt löschen?");
          this.DeleteNotEmptyGroupQuestion = this.Translate("DeleteNotEmptySwUserGroupQuestion", "Soll die Gruppe jetzt mit allen enthaltenen\n"
              + "   {0} Untergruppen,\n"
              + "   {1} Benutzern und\n"
              + "   {2} Verknüpfungen\n"
              + "gelöscht werden?");
          this.DeleteMultiQuestion = this.Translate("DeleteThisSwUserElements", "   {0} Gruppen\n"
            + "   {1} Benutzer\n"
            + "   {2} Verknüpfungen");
          break;
        default:
          // Any value outside the three handled kinds stops construction.
          throw new Exception("UserType is not assigned");
      }
		}

		/// <summary>
		/// Entry point. It stores the context, counts what will be removed, and asks the question
		/// that fits the selection unless DontAsk is set. It then shows the bulk confirmation when
		/// more than one item is counted, and finally opens this form modally. Declining any
		/// question sets DialogResult to No or Cancel and returns without opening the form.
		/// </summary>
		public void Delete(IWin32Window owner, IMainInterface Main, Mekm3Sql Database, UserRowCollection userRows, IxleRia.RwTreeViews.RwTreeViewEx tvUsers, bool DontAsk)
		{
			this.owner = owner;
			this.main = Main;
			this.userRows = userRows;;
			this.tvUsers = tvUsers;
			this.Database = Database;
			this.iList = Database.Icons.iListIcons;
			this.selnodeAfterDelete = tvUsers.SelNode;
			this.selnodeDeleteCount = 0;

			// Groups and links are counted straight from the selection; users are counted only
			// when the selection takes away all of their active links.
			int countGroupIds = userRows.GroupIDs.Count;
			int countLinkIds = userRows.Links.Count;
			int countUserIds = 0;

			// Example: a user with 2 active links in the dataset, both selected, gives c = 2 - 2 =
			// 0, so the user is counted once and one of its links stops counting as a link.
			foreach (Guid userId in userRows.UserIDs)
			{
				int c = Database.dsMekm3.UserLinks.Select("UserID='" + userId + "' AND Deleted='false'").Length;

				foreach (KeyValuePair<Guid, DataSetMekm3.UserLinksRow> linkRow in userRows.Links)
				{
					if (linkRow.Value.UserID == userId)
					{
						c--;
					}
				}

				// Zero or less means no active link of this user survives, so the user itself will
				// be deleted.
				if (c <= 0)
				{
					countUserIds++;
					countLinkIds--;
				}
			}

			// The selected nodes are the keys of the tree's selection collection, copied so the
			// array stays fixed while nodes are removed.
			TreeNode[] selnodes = new TreeNode[tvUsers.SelNodes.Count];
			tvUsers.SelNodes.Keys.CopyTo(selnodes, 0);

			if (!DontAsk)
			{
				// A single selection gets a question tailored to its node kind; several nodes get
				// one summary question.
				if (selnodes.Length == 1)
				{

					Image img = null;
					if (iList.Images.ContainsKey(selnodes[0].ImageKey))
					{
						img = iList.Images[selnodes[0].ImageKey];
					}

					// The first character of the node name marks its kind, 'G' for groups and 'L'
					// or 'X' for links.
					switch (selnodes[0].Name[0])
					{
						case 'L':
						case 'X':
							// A counted user means this link is the user's last active one, so the
							// question is about deleting the user rather than only the link.
							if (countUserIds > 0)
							{
								if (img == null)
								{
									img = NorbeVex.ToolIcons.User.ToBitmap();
								}

								// Yes breaks out of the switch and continues to the bulk check; No
								// and Cancel end the call before the progress form opens.
								DialogResult result = frmDeleteQuestionBox.ShowYesNoDialog(owner,
									img,
									String.Format(this.DeleteElementQuestion, selnodes[0].Text),
									this.Translate("DeleteQuestionCaption", "Wirklich löschen?"));
								if (result == DialogResult.Yes)
								{
									break;
								}
								else if (result == DialogResult.No)
								{
									this.DialogResult = DialogResult.No;
									return;
								}
								else
								{
									this.DialogResult = DialogResult.Cancel;
									return;
								}
							}
							else
							{
								if (img == null)
								{
									img = NorbeVex.ToolIcons.Link.ToBitmap();
								}

								DialogResult result = frmDeleteQuestionBox.ShowYesNoDialog(owner,
									img,
									String.Format(this.RemoveLinkQuestion, selnodes[0].Text),
									this.Translate("DeleteQuestionCaption", "Wirklich löschen?"));
								if (result == DialogResult.Yes)
								{
									break;
								}
								else if (result == DialogResult.No)
								{
									this.DialogResult = DialogResult.No;
									return;
								}
								else
								{
									this.DialogResult = DialogResult.Cancel;
									return;
								}
							}
						// Group icons fall back to a type-specific tool icon when the image list
						// has none for the node.
						case 'G':

							if (img == null)
							{
								switch (this.userType)
								{
									case UserTypes.User:
										img = NorbeVex.ToolIcons.UserGroup.ToBitmap();
										break;
									case UserTypes.Battery:
										img = NorbeVex.ToolIcons.BatteryGroup.ToBitmap();
										break;
                  case UserTypes.SwUser:
                    img = NorbeVex.ToolIcons.SwUserGroup.ToBitmap();
                    break;
									default:
										throw new Exception("UserType is not assigned");
								}
							}

							// countGroupIds includes the selected group itself, so more than one
							// group means subgroups are selected too. Example: a group with 2
							// subgroups, 3 users and 1 link shows 2, 3 and 1.
							if (countUserIds > 0 || countLinkIds > 0 || countGroupIds > 1)
							{
								DialogResult result = frmDeleteQuestionBox.ShowYesNoDialog(owner,
									img,
									String.Format(this.Translate("DeleteNotEmptyGroup", "Die Gruppe '{0}' ist nicht leer!"), selnodes[0].Text)
										+ "\n\n"
										+ String.Format(DeleteNotEmptyGroupQuestion, countGroupIds - 1, countUserIds, countLinkIds),
									this.Translate("DeleteQuestionCaption", "Wirklich löschen?"));
								if (result == DialogResult.Yes)
								{
									break;
								}
								else if (result == DialogResult.No)
								{
									this.DialogResult = DialogResult.No;
									return;
								}
								else
								{
									this.DialogResult = DialogResult.Cancel;
									return;
								}
							}
							else
							{
								DialogResult result = frmDeleteQuestionBox.ShowYesNoDialog(owner,
									img,
									String.Format(this.DeleteGroupQuestion, selnodes[0].Text),
									this.Translate("DeleteQuestionCaption", "Wirklich löschen?"));
								if (result == DialogResult.Yes)
								{
									break;
								}
								else if (result == DialogResult.No)
								{
									this.DialogResult = DialogResult.No;
									return;
								}
								else
								{
									this.DialogResult = DialogResult.Cancel;
									return;
								}
							}
						// Any other node kind shows an information box, and execution then
						// continues after the switch.
						default:
              frmInfoBox.ShowDialog((Control)owner, MekmTranslator.CommonTranslations.Delete, this.Translate("CannotDelete", "Löschen nicht möglich"));
							break;
					}
				}
				else
				{
					// The summary passes countGroupIds without subtracting one, because here no
					// single group is the subject.
					DialogResult result = frmDeleteQuestionBox.ShowYesNoDialog(owner,
						null,
						this.Translate("DeleteThisElements", "Folgende Elemente jetzt löschen?") + "\n\n" + String.Format(this.DeleteMultiQuestion, countGroupIds, countUserIds, countLinkIds),
						this.Translate("DeleteQuestionCaption", "Wirklich löschen?"));
					if (result == DialogResult.Yes)
					{
					}
					else if (result == DialogResult.No)
					{
						this.DialogResult = DialogResult.No;
						return;
					}
					else
					{
						this.DialogResult = DialogResult.Cancel;
						return;
					}
				}
			}

			// Example: a lone link whose user keeps other links gives 1 + 0 + 0 = 1, so no bulk
			// dialog appears and the document questions follow DontAsk.
			this.delcount = countLinkIds + countUserIds + countGroupIds;
			if (this.delcount > 1)
			{
				// The bulk dialog must return Yes; its DeleteDocuments choice decides whether
				// document questions are asked later.
				using (frmBulkDeleteReally frmRes = new frmBulkDeleteReally(this.delcount, false))
				{
					if (frmRes.ShowDialog(owner) != DialogResult.Yes)
					{
						this.DialogResult = DialogResult.No;
						return;
					}
					else
					{
						this.dontAskDocuments = frmRes.DeleteDocuments;
					}
				}
			}
			else
			{
				this.dontAskDocuments = DontAsk;
			}

			// Each deleted group, link or user advances the bar by one step.
			this.progressBar1.Maximum = this.delcount;
			this.progressBar1.Step = 1;

			// The deletion itself does not start here but from the Shown handler, so the progress
			// form is already visible.
			this.ShowDialog(owner);
		}

		private void frmUsersDelete_Shown(object sender, EventArgs e)
		{
			// A timer defers the work until the Shown event has returned and the form has painted.
			this.tmrStart.Start();
		}

		private void tmrStart_Tick(object sender, EventArgs e)
		{
			try
			{
				// Stopped first so the run happens only once.
				this.tmrStart.Stop();

				TreeNode[] selnodes = new TreeNode[tvUsers.SelNodes.Count];
				tvUsers.SelNodes.Keys.CopyTo(selnodes, 0);

				try
				{
					// Drawing is suspended for the whole run; the finally block resumes it even if
					// a deletion throws.
					this.main.SuspendDrawing();

					this.Delete(selnodes);
				}
				finally
				{
					this.main.ResumeDrawing();
				}
			}
			finally
			{
				// The form is closed in every case, including when the run throws or is aborted.
				this.Close();
			}
		}

		/// <summary>
		/// Node to select after the dialog ends. If no replacement was recorded, the first root
		/// node of the tree is used.
		/// </summary>
		public TreeNode SelNode
		{
			get
			{
				if (this.selnodeAfterDelete != null)
				{
					return this.selnodeAfterDelete;
				}
				else
				{
					return tvUsers.Nodes[0];
				}
			}
		}

		/// <summary>
		/// Raises Changed when a handler is attached.
		/// </summary>
		public void OnChanged()
		{
			if (Changed != null)
			{
				Changed(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Raises SubNodeDeleted with the given parent node when a handler is attached.
		/// </summary>
		public void OnSubNodeDeleted(TreeNode Node)
		{
			if (SubNodeDeleted != null)
			{
				SubNodeDeleted(this, new NodeDeletedEventArgs(Node));
			}
		}

		/// <summary>
		/// Runs in three passes: selected groups (each recursively), then selected links, then the
		/// users that must go entirely. The result is false when any item was left in place, and on
		/// abort.
		/// </summary>
		private bool Delete(System.Collections.IEnumerable nodes)
		{
			bool retValue = true;
			List<TreeNodeEx> nodesEx = new List<TreeNodeEx>();
			foreach (TreeNode node in nodes)
			{
				if (this.abort)
				{
					return false;
				}

				// Only group nodes are handled in this pass; a failed group makes the result false
				// but the pass continues.
				if ((node.Name[0] == 'G') && !this.DeleteGroup(node))
				{
					retValue = false;
				}
			}

			if (this.abort)
			{
				return false;
			}

			// A user with more than one active link loses only this link. A user whose only active
			// link this is, or whose link update affected no row, is queued for full deletion.
			foreach (TreeNode node in nodes)
			{
				if (node.Name[0] == 'L')
				{
					if (this.abort)
					{
						return false;
					}

					TreeNodeEx nodeEx = (TreeNodeEx)node.Tag;
					if (Database.dsMekm3.UserLinks.Select("UserID='" + nodeEx.Guid.ToString() + "' AND Deleted='false'").Length > 1)
					{
						if (!this.DeleteLink(nodeEx))
						{
							nodesEx.Add(nodeEx);
						}
					}
					else
					{
						nodesEx.Add(nodeEx);
					}
				}
			}
			// Users are deleted last, after every link that could be removed on its own is gone.
			foreach (TreeNodeEx nodeEx in nodesEx)
			{
				if (this.abort)
				{
					return false;
				}

				if (!this.DeleteUser(nodeEx))
				{
					retValue = false;
				}
			}

			return retValue;
		}

		/// <summary>
		/// Deletes a user reached through one link node. In order, it removes the user's documents,
		/// statistics, rights, module and class assignments, then marks the link deleted in the
		/// database and removes the tree node. If no active link remains afterwards, it also marks
		/// the user row deleted and records its transponders.
		/// </summary>
		private bool DeleteUser(TreeNodeEx NodeEx)
		{
      int UserNr = this.Database.GetUserNr(NodeEx.Guid);
      int docCount = Database.Doc.CountDocuments(NodeEx.Guid, treetype);
      int statsCount = Database.Dstat.CountAllUserBatteryStatLog(UserNr);
      
      // The question appears only when documents or statistics exist and the "don't ask" choice
      // has not been set by the bulk dialog or an earlier checkbox.
      if ((docCount + statsCount) > 0)
      {
        if (!this.dontAskDocuments)
        {
          Image img = null;
          if (iList.Images.ContainsKey(NodeEx.Node.ImageKey))
          {
            img = this.iList.Images[NodeEx.Node.ImageKey];
          }
          else
          {
            img = NorbeVex.ToolIcons.User.ToBitmap();
          }
          DialogResult result = frmDeleteQuestionBox.ShowYesNoDialog(owner,
            img,
            String.Format(DeleteElementWithSubQuestion, NodeEx.Node.Text, docCount.ToString(), statsCount.ToString()),
            this.Translate("DeleteQuestionCaption", "Wirklich löschen?"),
            true,
            this.Translate("DeleteDataQuestion", "Alle weiteren Daten ohne Rückfrage löschen!"),
            ref this.dontAskDocuments
            );
          // Yes continues; No leaves this user in place and returns false; any other answer sets
          // abort so the whole run stops.
          if (result == DialogResult.Yes)
          {
            /* Löschen bestätigt */
          }
          else if (result == DialogResult.No)
          {
            return false; /* Benutzer nicht löschen */
          }
          else
          {
            this.abort = true;
            return false; /* Löschvorgang breche bei Datenbankbenutzer ab */
          }
        }
      }

      // Documents and statistics are removed before the rights and assignments.
      Database.Doc.DeleteAllDocuments(NodeEx.Guid, this.treetype, ValsaRa.MekmDt.ActualUser);

      Database.Dstat.DeleteUserBatteryStatistics(null, UserNr);

      // Each global and scope rights row of the user is written to the trace step before the rows
      // are removed.
      using (ValsaRa.MekmDt.ManualStep mStep = this.Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.Mekm3_Users_USERS))
      {
        foreach (ValsaRa.DataSetDg.DgNmGlobalRow sgRow in this.Database.Dg.GetNmGlobalByUser(NodeEx.Guid).Rows)
        {
          mStep.AddManualTrace3(sgRow.RightID, sgRow.UserID, MekmGuids.GuidScope);
        }
        this.Database.Dg.RemoveNmGlobalByUserID(NodeEx.Guid);

        foreach (ValsaRa.DataSetDg.DgNmScopeRow sRow in this.Database.Dg.GetNmScopeBySwUser(NodeEx.Guid).Rows)
        {
          // An empty ScopeID is traced as the global scope identifier.
          mStep.AddManualTrace3(sRow.RightID, sRow.UserID, ((sRow.ScopeID == Guid.Empty ? MekmGuids.GuidScope : sRow.ScopeID)));
        }
        this.Database.Dg.RemoveNmScopeByUserID(NodeEx.Guid);
      }

			// Each module assignment is traced and recorded in the Deleted table before its row is
			// marked deleted in the dataset.
			using (ValsaRa.MekmDt.ManualStep mStep = this.Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.Mekm3_Users_ModulUser))
			{
				DataSetMekm3.nmModulUserDataTable dtModulUsers = this.Database.dsMekm3.nmModulUser;
				foreach (DataSetMekm3.nmModulUserRow NmRow in dtModulUsers.Select("UserID = '" + NodeEx.Guid.ToString() + "'"))
				{
					mStep.AddManualTrace(NmRow.UserID, NmRow.ModulID, false, false);
					this.Database.dsMekm3.nmModulUserDeleted.AddnmModulUserDeletedRow(NmRow.ModulID, NmRow.UserID);
					NmRow.Delete();
				}
			}

			using (ValsaRa.MekmDt.ManualStep mStep = this.Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.Mekm3_Users_ModulClass))
			{
				DataSetMekm3.nmUserClassDataTable dtUserClasses = this.Database.dsMekm3.nmUserClass;
				foreach (DataSetMekm3.nmUserClassRow cRow in dtUserClasses.Select("UserID='" + NodeEx.Guid.ToString() + "'"))
				{
					if (cRow != null)
					{
						mStep.AddManualTrace(cRow.ModulClassID, cRow.UserID, false, false);
						this.Database.dsMekm3.nmUserClassDeleted.AddnmUserClassDeletedRow(cRow.UserID, cRow.ModulClassID);
						cRow.Delete();
					}
				}
			}

			// True only when the database reports no remaining links for this user after the
			// update.
			bool bHideScope = false;

			this.Database.Connection.Open();
			try
			{
				// The link update and the remaining-link count run in one transaction on a
				// connection opened just for it.
				using (SqlTransaction transaction = this.Database.Connection.BeginTransaction(IsolationLevel.ReadUncommitted))
				{
					this.Database.taUserLinks.Transaction = transaction;
					try
					{
						this.Database.taUserLinks.UpdateSetLastLinksDeleted(NodeEx.LinkGuid);

            if (this.Database.taUserLinks.CountByUserID(NodeEx.Guid) > 0)
						{
							bHideScope = false;
						}
						else
						{
							bHideScope = true;
						}
						transaction.Commit();
					}
					catch
					{
						try
						{
							transaction.Rollback();
						}
						catch { }
						return false;
					}
					finally
					{
						this.Database.taUserLinks.Transaction = null;
					}
				}
			}
			finally
			{
				this.Database.Connection.Close();
			}
			// The link node is looked up by its "L:" name anywhere in the tree, so the removal
			// works even when the node is nested in a group.
			TreeNode[] nodes = this.tvUsers.Nodes.Find("L:" + NodeEx.LinkGuid.ToString(), true);

			if (nodes.Length > 0)
			{
				TreeNode node = nodes[0];

				if (node.NextNode != null)
				{
					this.selnodeAfterDelete = node.NextNode;
				}
				else if (node.PrevNode != null)
				{
					this.selnodeAfterDelete = node.PrevNode;
				}
				else
				{
					this.selnodeAfterDelete = node.Parent;
				}

				// The parent is taken before Remove, because a removed node no longer has a
				// parent.
				TreeNode pNode = node.Parent;
				node.Remove();

				this.selnodeDeleteCount++;
				this.OnSubNodeDeleted(pNode);

				this.DialogResult = DialogResult.OK;
			}

			// With no link left, the user row is flagged deleted and timestamped, and key2 is
			// cleared.
			if (bHideScope)
			{
				DataSetMekm3.UsersRow UsersRow = this.Database.dsMekm3.Users.FindByUserID(NodeEx.Guid);
				if (UsersRow != null)
				{
					UsersRow.IsDeleted = true;
          UsersRow.DeletionTime = DateTime.Now;

					UsersRow.key2 = null;
					// key1 is cleared as well only when final data-protection deletion is enabled,
					// its count is 0, and auto-delete is not disabled globally.
					if (ValsaRa.MekmDatabaseSettings.DatabaseSettins.AutoDelete.UseDataprotectionDeleteFinally == true
						&& MekmGlobalSettings.GlobalSettings.GetDisableAutoDelete == false
						&& ValsaRa.MekmDatabaseSettings.DatabaseSettins.AutoDelete.DataprotectionDeleteFinallyCount == 0)
					{
						UsersRow.key1 = null;
					}

					// The main transponder is written as ten hex digits, e.g. 255 becomes
					// "00000000FF"; the optional second and third transponders are written only
					// when set.
					this.Database.Du.SetTransponderHist(NodeEx.Guid, UsersRow.UserType, UsersRow.Transponder.ToString("X10"), null);

					if (!UsersRow.IsTransponder1Null())
					{
						this.Database.Du.SetTransponderHist(NodeEx.Guid, UsersRow.UserType, UsersRow.Transponder1, null);
					}

					if (!UsersRow.IsTransponder2Null())
					{
						this.Database.Du.SetTransponderHist(NodeEx.Guid, UsersRow.UserType, UsersRow.Transponder2, null);
					}
				}
			}


			this.OnChanged();

			// DoEvents lets the progress bar repaint and a Cancel click be handled between items.
			this.progressBar1.PerformStep();
			Application.DoEvents();

			// Returns false when the user still has links, which also makes the caller's overall
			// result false.
			return bHideScope;
		}

		/// <summary>
		/// Removes one link of a user who keeps other links. The link is marked deleted in the
		/// database and in the dataset, and the node is dropped from the tree. It returns false
		/// only when a dataset row exists but the database update changed no row, so the caller
		/// falls back to deleting the user.
		/// </summary>
		private bool DeleteLink(TreeNodeEx NodeEx)
		{
			DataSetMekm3.UserLinksRow LinkRow = this.Database.dsMekm3.UserLinks.FindByUserLinkID(NodeEx.LinkGuid);
			if (LinkRow != null)
			{
				// The dataset row is marked deleted only after the database confirms at least one
				// changed row.
				if (this.Database.taUserLinks.UpdateSetLinkDeleted(NodeEx.LinkGuid) > 0)
				{
					LinkRow.Deleted = true;
				}
				else
				{
					return false;
				}

				// The user's ParentScope is taken from its remaining active links; with several,
				// the last one returned by Select wins.
				foreach (DataSetMekm3.UserLinksRow UserLinkRow in this.Database.dsMekm3.UserLinks.Select("(UserID='" + NodeEx.Guid.ToString() + "') AND (Deleted='false')"))
				{
					this.Database.dsMekm3.Users.FindByUserID(NodeEx.Guid).ParentScope = UserLinkRow.Scope;
				}
			}

			this.OnChanged();

			// The replacement selection is the next sibling, else the previous one, else the
			// parent.
			if (NodeEx.Node.NextNode != null)
			{
				this.selnodeAfterDelete = NodeEx.Node.NextNode;
			}
			else if (NodeEx.Node.PrevNode != null)
			{
				this.selnodeAfterDelete = NodeEx.Node.PrevNode;
			}
			else
			{
				this.selnodeAfterDelete = NodeEx.Node.Parent;
			}

			TreeNode pNode = NodeEx.Node.Parent;
			NodeEx.Node.Remove();

			this.selnodeDeleteCount++;
			this.OnSubNodeDeleted(pNode);

			this.DialogResult = DialogResult.OK;


			this.progressBar1.PerformStep();
			Application.DoEvents();

			return true;
		}

		/// <summary>
		/// Deletes a group after its children. A failing child, the document question, or an abort
		/// can leave the group in place with a false result. Otherwise the group's documents,
		/// module-group links and row are removed and its node is dropped.
		/// </summary>
		private bool DeleteGroup(TreeNode node)
		{
			Image childImage = null;



			// Children are deleted first through the same three-pass Delete; any child left in
			// place keeps the group too.
			if (node.Nodes.Count > 0)
			{
				TreeNode[] nodes = new TreeNode[node.Nodes.Count];
				node.Nodes.CopyTo(nodes, 0);
				if (!this.Delete(nodes))
				{
					return false;
				}

			}

			if (this.abort)
			{
				return false;
			}

			// The document question follows the same rules as in DeleteUser: Yes continues, No
			// keeps the group, and any other answer aborts the run.
			int DocCount = this.Database.Doc.CountDocuments(((TreeNodeEx)node.Tag).Guid, treetype);
			if (DocCount > 0)
			{
				if (!this.dontAskDocuments)
				{
					if (childImage == null)
					{
						if (iList.Images.ContainsKey(node.ImageKey))
						{
							childImage = this.iList.Images[node.ImageKey];
						}
						else
						{
							childImage = NorbeVex.ToolIcons.UserGroup.ToBitmap();
						}
					}
					DialogResult result = frmDeleteQuestionBox.ShowYesNoDialog(owner,
						childImage,
						String.Format(this.DeleteGroupWithDocQuestion, node.Text, DocCount.ToString()),
						this.Translate("DeleteQuestionCaption", "Wirklich löschen?"),
						true,
						this.Translate("DeleteDocumentsQuestion", "Alle weiteren Dokumente ohne Rückfrage löschen!"),
						ref this.dontAskDocuments
						);
					if (result == DialogResult.Yes)
					{
						/* Löschen bestätigt */
					}
					else if (result == DialogResult.No)
					{
						return false; /* Gruppe nicht löschen */
					}
					else
					{
						this.abort = true;
						return false; /* Löschvorgang breche bei Datenbankgruppe ab */
					}
				}
      }

      Database.Doc.DeleteAllDocuments(((TreeNodeEx)node.Tag).Guid, treetype, ValsaRa.MekmDt.ActualUser);

			DataSetMekm3.UserGroupsRow GroupRow = this.Database.dsMekm3.UserGroups.FindByGroupID(((TreeNodeEx)node.Tag).Guid);
			if (GroupRow != null)
			{
				// Users and batteries both clear rows of the module-group table, traced under
				// different trace tables; software-user groups have none to clear.
				switch (this.userType)
				{
					case UserTypes.User:
						using (ValsaRa.MekmDt.ManualStep mStep = this.Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.Mekm3_Users_ModulGroup))
						{
							DataSetMekm3.nmModulgroupUsergroupDataTable dtModulgroupUsers = this.Database.dsMekm3.nmModulgroupUsergroup;
							foreach (DataSetMekm3.nmModulgroupUsergroupRow NmRow in dtModulgroupUsers.Select("UserGroupID = '" + GroupRow.GroupID.ToString() + "'"))
							{
								mStep.AddManualTrace(NmRow.UserGroupID, NmRow.ModulGroupID, false, false);
								NmRow.Delete();
							}
						}
						break;
					case UserTypes.Battery:
						using (ValsaRa.MekmDt.ManualStep mStep = this.Database.Dt.AddManualStep(ValsaRa.MekmDt.ActualUser, ValsaRa.MekmDt.TraceActions.Delete, ValsaRa.MekmDt.Tables.Mekm3_Users_ModulClassGroup))
						{
							DataSetMekm3.nmModulgroupUsergroupDataTable dtModulClassgroupUsers = this.Database.dsMekm3.nmModulgroupUsergroup;
							foreach (DataSetMekm3.nmModulgroupUsergroupRow NmRow in dtModulClassgroupUsers.Select("UserGroupID = '" + GroupRow.GroupID.ToString() + "'"))
							{
								mStep.AddManualTrace(NmRow.UserGroupID, NmRow.ModulGroupID, false, false);
								NmRow.Delete();
							}
						}
						break;
					case UserTypes.SwUser:
            break;
          default:
						throw new Exception("UserType is not assigned");
				}

				// The group row is deleted only when it exists in the dataset; the tree node is
				// removed either way.
				GroupRow.Delete();
			}

			this.OnChanged();

			if (node.NextNode != null)
			{
				this.selnodeAfterDelete = node.NextNode;
			}
			else if (node.PrevNode != null)
			{
				this.selnodeAfterDelete = node.PrevNode;
			}
			else
			{
				this.selnodeAfterDelete = node.Parent;
			}

			node.Remove();

			this.progressBar1.PerformStep();
			Application.DoEvents();

			return true;
		}

		/// <summary>
		/// Sets the abort flag, which the running deletion checks between items, and disables the
		/// button so it cannot be pressed again.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.abort = true;
			this.btnCancel.Enabled = false;
		}
	}
}
