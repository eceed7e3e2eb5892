/*
 * Holds the four integer edges around a chart's rendering area. Each edge is stored in a field and
 * also tracked by a shared PropertyManager, which records whether it was explicitly set and
 * whether it is dirty. Every change through a public setter or Reset asks the ambient object to
 * repaint, with flags naming the edge that moved, so the ambient must be supplied before those
 * members run. Save writes the manager's state and then each edge it approves. Load reads them
 * back in the same order and, unless the reader keeps old values, resets any edge it could not
 * read.
 */
namespace DravoTec.WinForms
{
   using System;
   using System.ComponentModel;
   using SysaVo.WinForms.Internal;
   using DravoTec.WinForms.Internal;

   #region class Margins

   /// <summary>
   /// Represents the edges around the rendering area of the chart.
   /// </summary>
   [TypeConverter(typeof(ExpandableObjectConverter))]
   public class Margins : IPropertyManagerContainer, IPersistable, IMarginCreator, IRequiresAmbient
   {
      /// <summary>
      /// The order of these names must match the PropertyIndex constants, because the manager
      /// addresses each property by position; index 0 is "Left" and 3 is "Bottom".
      /// </summary>
      private static readonly string[] propertyNames = new[] { "Left", "Top", "Right", "Bottom" };
      private static class PropertyIndex
      {
         public const int LeftIndex = 0;
         public const int TopIndex = 1;
         public const int RightIndex = 2;
         public const int BottomIndex = 3;
      }
      /// <summary>
      /// One manager covers all four edges; IsSet, ShouldSerialize and the set and dirty flags all
      /// come from its state.
      /// </summary>
      private PropertyManager propertyManager = new PropertyManager(propertyNames, new int[0]);

      #region Other Stuff
      [Browsable(false)]
      public Margins()
      {
      }

      internal Margins(IAmbient ambient)
      {
         this.ambient = ambient;
      }

      /// <summary>
      /// Zero on every edge means automatic margins. For example, Left=5 with the others at 0 is
      /// not Auto, and ToString then gives "Left=5,Top=0,Right=0,Bottom=0".
      /// </summary>
      internal bool Auto
      {
         get
         {
            return this.top == 0 && this.left == 0 && this.right == 0 && this.bottom == 0;
         }
      }

      void IRequiresAmbient.SetAmbient(IAmbient ambient)
      {
         this.ambient = ambient;
      }

      /// <summary>
      /// The new instance shares this instance's ambient but none of its edge values, so every edge
      /// starts at 0 and the instance reports Auto.
      /// </summary>
      Margins IMarginCreator.CreateNew()
      {
         return new Margins(this.ambient);
      }

      public override string ToString()
      {
         // The invariant culture keeps this text the same whatever the current locale is.
         return this.Auto
            ? "Auto"
            : string.Format(System.Globalization.CultureInfo.InvariantCulture, "Left={0},Top={1},Right={2},Bottom={3}",
                            this.left, this.top, this.right, this.bottom);
      }
      #endregion

      [
         NotifyParentProperty(true),
         DefaultValue(0),
         XmlDocDescription("Margins.Left")
      ]
      public int Left
      {
         get
         {
            return this.left;
         }
         set
         {
            // The field takes the value returned by Set rather than the raw argument, so the field
            // and the manager stay in step while the manager marks Left as set. SizeChanged
            // travels with the edge flag because a margin changes the space left for rendering.
            this.left = this.propertyManager.Set<int>(value, PropertyIndex.LeftIndex);
            this.ambient.Repaint(RepaintFlags.LeftMargin | RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
         }
      }

      [
         NotifyParentProperty(true),
         DefaultValue(0),
         XmlDocDescription("Margins.Top")
      ]
      public int Top
      {
         get
         {
            return this.top;
         }
         set
         {
            this.top = this.propertyManager.Set<int>(value, PropertyIndex.TopIndex);
            this.ambient.Repaint(RepaintFlags.TopMargin | RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
         }
      }

      [
         NotifyParentProperty(true),
         DefaultValue(0),
         XmlDocDescription("Margins.Right")
      ]
      public int Right
      {
         get
         {
            return this.right;
         }
         set
         {
            this.right = this.propertyManager.Set<int>(value,
                                                       PropertyIndex.RightIndex);
            this.ambient.Repaint(RepaintFlags.RightMargin | RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
         }
      }

      [
         NotifyParentProperty(true),
         DefaultValue(0),
         XmlDocDescription("Margins.Bottom")
      ]
      public int Bottom
      {
         get
         {
            return this.bottom;
         }
         set
         {
            this.bottom = this.propertyManager.Set<int>(value,
                                                        PropertyIndex.BottomIndex);
            this.ambient.Repaint(RepaintFlags.BottomMargin | RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
         }
      }

      #region Persisting
      [CLSCompliant(false)]
      protected virtual void ResolveNestedProperties(System.IO.BinaryWriter savedPropertyManagers, int level,
                                                     int index, bool reverseOperations, out bool isAnyPropertySet,
                                                     out bool isAnyPropertyDirty)
      {
         // Writes the manager's state at the given level and index, then reports through the out
         // flags whether any edge is set or dirty.
         this.propertyManager.SaveState(savedPropertyManagers, level, index);
         isAnyPropertySet = this.propertyManager.IsAnySet;
         isAnyPropertyDirty = this.propertyManager.IsAnyDirty;
      }

      void IPropertyManagerContainer.ResolveNestedProperties(System.IO.BinaryWriter unResolvedPropertyManagers,
                                                             int level, int index, bool reverseOperations,
                                                             out bool isAnyPropertySet, out bool isAnyPropertyDirty)
      {
         this.ResolveNestedProperties(unResolvedPropertyManagers, level, index, reverseOperations, out isAnyPropertySet,
                                      out isAnyPropertyDirty);
      }

      [CLSCompliant(false)]
      protected virtual void RestorePropertyManagers(System.IO.BinaryReader savedPropertyManagers, int level,
                                                     int index, bool reverseOperations)
      {
         // Reads back state written by ResolveNestedProperties; the level and index must match the
         // ones used when it was saved.
         this.propertyManager.RestoreFromState(savedPropertyManagers, level, index);
      }

      void IPropertyManagerContainer.RestorePropertyManagers(System.IO.BinaryReader unresolvedPropertyManagers,
                                                             int level, int index, bool reverseOperations)
      {
         this.RestorePropertyManagers(unresolvedPropertyManagers, level, index, reverseOperations);
      }

      protected virtual void ResetDirty()
      {
         this.propertyManager.ResetDirty();
      }

      void IPropertyManagerContainer.ResetDirty()
      {
         this.ResetDirty();
      }

      protected virtual void MakeSetDirty()
      {
         this.propertyManager.MakeSetDirty();
      }

      void IPropertyManagerContainer.MakeSetDirty()
      {
         this.MakeSetDirty();
      }

      void IPersistable.Save(IPersistWriter writer)
      {
         this.Save(writer);
      }

      [CLSCompliant(false)]
      protected virtual void Save(IPersistWriter writer)
      {
         // The manager's own state goes first, and Load reads it first in the same way. Each edge
         // is written only when the manager approves, under the same name Load looks for.
         this.propertyManager.Save(writer);
         if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.LeftIndex))
         {
            writer.Write("Left", this.left);
         }
         if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.TopIndex))
         {
            writer.Write("Top", this.top);
         }
         if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.RightIndex))
         {
            writer.Write("Right", this.right);
         }
         if (this.propertyManager.ShouldSerialize(writer, PropertyIndex.BottomIndex))
         {
            writer.Write("Bottom", this.bottom);
         }
      }

      void IPersistable.Load(IPersistReader reader)
      {
         this.Load(reader);
      }

      [CLSCompliant(false)]
      protected virtual void Load(IPersistReader reader)
      {
         this.propertyManager.Load(reader);
         // hasAlignment is true when the reader's style lacks KeepOldValues. For example, if that
         // flag is absent and there is no "Top" entry, ResetTop returns top to 0. If the flag is
         // present, a missing entry leaves the current value in place.
         bool hasAlignment = (reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues) == 0, read = false;
         if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.LeftIndex))
         {
            int leftLocal = 0;
            read = reader.Read("Left", ref leftLocal);
            if (read)
            {
               // Like the setter, this goes through Set so the manager marks Left as set, but Load
               // requests no repaint.
               this.left = this.propertyManager.Set<int>(leftLocal,
                                                         PropertyIndex.LeftIndex);
            }
         }
         if (hasAlignment && !read)
         {
            this.ResetLeft();
         }
         // read is cleared before each edge so that success on the previous edge cannot suppress a
         // reset of this one.
         read = false;
         if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.TopIndex))
         {
            int topLocal = 0;
            read = reader.Read("Top", ref topLocal);
            if (read)
            {
               this.top = this.propertyManager.Set<int>(topLocal,
                                                        PropertyIndex.TopIndex);
            }
         }
         if (hasAlignment && !read)
         {
            this.ResetTop();
         }
         read = false;
         if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.RightIndex))
         {
            int rightLocal = 0;
            read = reader.Read("Right", ref rightLocal);
            if (read)
            {
               this.right = this.propertyManager.Set<int>(rightLocal,
                                                          PropertyIndex.RightIndex);
            }
         }
         if (hasAlignment && !read)
         {
            this.ResetRight();
         }
         read = false;
         if (this.propertyManager.ShouldSerialize(reader, PropertyIndex.BottomIndex))
         {
            int bottomLocal = 0;
            read = reader.Read("Bottom", ref bottomLocal);
            if (read)
            {
               this.bottom = this.propertyManager.Set<int>(bottomLocal,
                                                           PropertyIndex.BottomIndex);
            }
         }
         if (hasAlignment && !read)
         {
            this.ResetBottom();
         }
      }
      #endregion

      #region Public Reset/ShouldSerialize Functions

      /// <summary>
      /// The component model finds ShouldSerialize and Reset methods by name for the Left property,
      /// so they work even though this one is private. It returns true only when the manager has
      /// Left marked as set.
      /// </summary>
      private bool ShouldSerializeLeft()
      {
         return this.propertyManager.IsSet(PropertyIndex.LeftIndex);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public void ResetLeft()
      {
         // The field takes the value Reset returns, passing 0 as the default, which keeps the
         // field in step with the manager. Unlike the setter, this does not repaint.
         this.left = this.propertyManager.Reset<int>(PropertyIndex.LeftIndex, 0);
      }

      private bool ShouldSerializeTop()
      {
         return this.propertyManager.IsSet(PropertyIndex.TopIndex);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public void ResetTop()
      {
         this.top = this.propertyManager.Reset<int>(PropertyIndex.TopIndex, 0);
      }

      private bool ShouldSerializeRight()
      {
         return this.propertyManager.IsSet(PropertyIndex.RightIndex);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public void ResetRight()
      {
         this.right = this.propertyManager.Reset<int>(PropertyIndex.RightIndex, 0);
      }

      private bool ShouldSerializeBottom()
      {
         return this.propertyManager.IsSet(PropertyIndex.BottomIndex);
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      public void ResetBottom()
      {
         this.bottom = this.propertyManager.Reset<int>(PropertyIndex.BottomIndex, 0);
      }

      /// <summary>
      /// The four resets run first and repaint nothing, so a single Repaint carrying every edge
      /// flag replaces four separate ones.
      /// </summary>
      public void Reset()
      {
         this.ResetTop();
         this.ResetLeft();
         this.ResetBottom();
         this.ResetRight();
         this.ambient.Repaint(RepaintFlags.LeftMargin | RepaintFlags.TopMargin | RepaintFlags.RightMargin | RepaintFlags.BottomMargin | RepaintFlags.SizeChanged | RepaintFlags.Invalidate);
      }
      #endregion

      #region Private Data
      /// <summary>
      /// Set by the internal constructor or SetAmbient, and shared with any instance that CreateNew
      /// makes. The setters and Reset call it.
      /// </summary>
      private IAmbient ambient;
      /// <summary>
      /// These fields hold the current edges read by the getters, Auto, ToString and Save. They are
      /// only written from the values the manager returns.
      /// </summary>
      private int left, top, right, bottom;
      #endregion
   }

   #endregion
}
