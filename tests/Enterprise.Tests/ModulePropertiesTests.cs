using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using IxleRia.JaltaTec;
using MEKM3;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>The properties page of MEKM3's module window on a database of the SQL Server stand-in.</summary>
    public class ModulePropertiesTests
    {
        [Fact]
        public void ModuleAndGroupAreRenamedAndTheModuleGetsIconTypeAndProfileOnItsPropertiesPage()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "ModProp", out string db);
                Guid modul, profile, icon;
                string group, link;
                try
                {
                    ctrlMainTreeModules tree = main.MainWindow1.MainTreeModule;
                    var tv = Field<IxleRia.RwTreeViews.RwTreeViewEx>(tree, "tvModules");
                    Func<string, TreeNode> node = key => tv.Nodes.Find(key, true).Single();
                    Action<string> select = key => { tv.SelectSingleNode(node(key), true); Call(tree, "tmrRefresh_Tick", null, EventArgs.Empty); MainWindowTests.Pump(300); };
                    // A profile of the profile tree, a group of the module tree with a new module in it.
                    Call(main.MainWindow1.GetMainTreeProfile, "btnNewHybrid_Click", null, EventArgs.Empty);
                    profile = Mekm3Sql.Database.dsMekm3.Profiles.Single().ProfileID;
                    select(tv.Nodes[0].Name);
                    Call(tree, "mnuNewFolder_Click", null, EventArgs.Empty);
                    group = tv.SelectedNode.Name;
                    Call(tree, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    link = node(group).Nodes[0].Name;
                    modul = ((TreeNodeEx)node(link).Tag).Guid;

                    // The module on its properties page: name, another icon, type and profile.
                    select(link);
                    var page = Field<TabControl>(Field<ctrlMainModul>(main.MainWindow1, "MainModulWindow1"), "tabModul")
                        .TabPages["tabModulesProperties"].Controls.OfType<ctrlModulProperties>().Single();
                    Field<TextBox>(page, "txtName").Text = "Stapler 7";
                    Call(page, "txtName_EditEnd", null, new CancelEventArgs());
                    var icons = Field<AlvaNo>(page, "icmbIcons");
                    icons.SelectedIndex = icons.SelectedIndex == 0 ? 1 : 0;
                    icon = icons.SelectedValue;
                    var types = Field<AlvaNo>(page, "icmbModulType");
                    types.SelectedIndex = Field<System.Collections.Generic.List<int>>(page, "modulTypes").IndexOf((int)ModulTypes.Basic);
                    // The profile row shows for the type; the profile is picked in its tree combo.
                    var profiles = Field<ctrlTreeCombo>(page, "tcmbProfile");
                    Assert.True(profiles.Visible);
                    profiles.SelectedID = profile;
                    Call(page, "tcmbProfile_SelectedIDChanged", null, EventArgs.Empty);
                    Assert.Equal("Stapler 7", node(link).Text);
                    Assert.Equal(icon.ToString(), node(link).ImageKey);

                    // The group renamed on the same page.
                    select(group);
                    Assert.False(Field<AlvaNo>(page, "icmbModulType").Visible);
                    Field<TextBox>(page, "txtName").Text = "Halle Nord";
                    Call(page, "txtName_EditEnd", null, new CancelEventArgs());
                    Assert.Equal("Halle Nord", node(group).Text);
                    Assert.DoesNotContain(dialogs.Closed, d => d.StartsWith("frmErrorBox"));
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
                // Read back from the database: the module is valid with its type and profile.
                string where = " FROM Modules WHERE ModulID = '" + modul + "'";
                Assert.Equal("Stapler 7", SqlStandIn.Scalar(db, "SELECT Name" + where));
                Assert.Equal(icon, Guid.Parse(SqlStandIn.Scalar(db, "SELECT Icon" + where).ToString()));
                Assert.Equal((int)ModulTypes.Basic, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT ModulType" + where)));
                Assert.Equal(profile, Guid.Parse(SqlStandIn.Scalar(db, "SELECT Profile" + where).ToString()));
                Assert.Equal(1, Convert.ToInt32(SqlStandIn.Scalar(db, "SELECT IsValid" + where)));
                Assert.Equal("Halle Nord", SqlStandIn.Scalar(db, "SELECT Name FROM ModulGroups WHERE GroupID = '" + group.Substring(2) + "'"));
            }
        }
    }
}
