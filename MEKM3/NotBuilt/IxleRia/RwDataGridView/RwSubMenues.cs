/*
 * Holds icon-and-name menu entries in an ordered list that can be built by chaining calls.
 * RwSubMenues starts with one entry. Each AddParentMenue call appends either one entry or all
 * entries of another collection, then returns the same instance.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxleRia.RwDataGridView
{
    public struct RwSubMenue
    {
        /// <summary>
        /// The setters are private, so an entry cannot change after construction.
        /// </summary>
        public Bitmap Icon { get; private set; }
        public string MenueName { get; private set; }
        public RwSubMenue(Bitmap Icon, string MenueName)
        {
            this.Icon = Icon;
            this.MenueName = MenueName;
        }
    }

    public class RwSubMenues
    {
        public List<RwSubMenue> SubMenues = new List<RwSubMenue>();
        public RwSubMenues(Bitmap Icon, string MenueName)
        {
            SubMenues.Add(new RwSubMenue(Icon, MenueName));
        }

        public RwSubMenues AddParentMenue(Bitmap Icon, string MenueName)
        {
            SubMenues.Add(new RwSubMenue(Icon, MenueName));
            return this;
        }

        public RwSubMenues AddParentMenue(RwSubMenues SubMenues)
        {
            // Entries are appended in their current order, and the other collection is left
            // unchanged.
            this.SubMenues.AddRange(SubMenues.SubMenues);
            return this;
        }

      
    }

    
}
