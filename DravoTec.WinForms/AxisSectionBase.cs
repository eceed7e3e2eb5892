/*
 * Holds the settings shared by an axis section: its grids, a lazily created link and the axis text
 * color. Each setting has a slot in a PropertyManager at the position given by PropertyIndex. The
 * text color falls back to the ambient's axis-label color through AmbientUtils, and setting it
 * triggers a repaint through the ambient. The ambient comes from the constructor or from
 * SetAmbient, which passes it on to the grids and to a link that already exists. Load and Save let
 * pm decide which properties go to the stream. The nested-property methods rebuild a collection of
 * grid and link on each call and hand it to PropertyManager.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using DravoTec.WinForms.Internal;
using SysaVo.WinForms;
using SysaVo.WinForms.Data;
using SysaVo.WinForms.Internal;
using Encoding=System.Text.Encoding;

namespace DravoTec.WinForms
{
	public abstract class AxisSectionBase : MarshalByRefObject, IPropertyManagerContainer, IRequiresAmbient, IPersistable
	{
		// Properties
		private static readonly string[] pp0 = { "Grids", "Link", "TextColor" };
		/// <summary>
		/// The names in pp0 are registered by position, so "Grids", "Link" and "TextColor" must
		/// stay in the same order as the PropertyIndex constants.
		/// </summary>
		private PropertyManager pm = new PropertyManager(pp0, new int[0]);

		private IAmbient ambient;

		Color color;
		[NotifyParentProperty(true)]
		[XmlDocDescription("AxisSectionBase.TextColor")]
		public Color TextColor
		{
			get
			{
				// Index 2 is TextColorIndex, so the helper can look at pm's state for this
				// property together with the stored color and the ambient's AxisLabels color.
				return AmbientUtils.GetColor(pm, ambient, color, 2, ElementColor.AxisLabels);
			}
			set
			{
				// pm.Set records the property as set and returns the value, which is kept in the
				// field that the getter and Save read.
				color = pm.Set(value, 2);
				Repaint();
			}
		}
		/// <summary>
		/// The WinForms designer and PropertyGrid find ShouldSerializeTextColor and ResetTextColor
		/// by name through reflection, so they must keep these exact names.
		/// </summary>
		private bool ShouldSerializeTextColor()
		{
			return pm.IsSet(2);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetTextColor()
		{
			// Storing Color.Empty marks the color as unset, so the getter falls back to the
			// ambient color again.
			color = pm.Reset(2, Color.Empty);
			Repaint();
		}
	
		/// <summary>
		/// These constants index pm and must match the order of pp0.
		/// </summary>
		private static class PropertyIndex
		{
			public const int GridsIndex = 0;
			public const int LinkIndex = 1;
			public const int TextColorIndex = 2;
		}

		// Grid.
		Grids grid;
		[NotifyParentProperty(true)]
		[XmlDocDescription("AxisSectionBase.Grid")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Grids Grids
		{
			get
			{
				return grid;
			}
		}

		// Link.
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Link Link
		{
			get
			{
				if (link==null)
				{
					// The link is built on first access. The `as` cast gives null unless a derived
					// class implements IHotSpot. If ambient is null, the ILinkHost cast also
					// passes null.
					link=new Link(this as IHotSpot,(ILinkHost) ambient);
				}
				
				return link;
				
			}
		}
		
		Link link;

		// Command handling.
		protected void OnCommandEvent(object sender,CommandsEventArgs command)
		{
			// nID picks the command. For TextColor, nID2 picks the palette entry.
			CommandId id=(CommandId) command.nID;

			switch (id)
			{
				case CommandId.TextColor:
					
					Color color=TextColor;

					// The current alpha is kept and only the RGB comes from the palette. For
					// example, alpha 128 with an opaque red palette entry gives red at alpha 128.
					// Going through the TextColor setter marks the property set and repaints.
					TextColor=Color.FromArgb(color.A,Ambient.GetPaletteColor(command.nID2));
				
					break;

				case CommandId.AxisGrid:

					// Flips the major grid lines on or off each time the command arrives.
					Grids.Major.Visible=!Grids.Major.Visible;

					break;
				
				default:
				
					// Unhandled commands set bContinue so the caller can pass them on to other
					// handlers.
					command.bContinue=true;
				
					break;
			}
		}

		// Construction/destruction.
		internal AxisSectionBase():this(null)
		{
		}

		internal AxisSectionBase(IAmbient pAmbient)
		{
			ambient=pAmbient;
			// The grids share the section's ambient from the start.
			grid=new Grids(pAmbient);
			color=Color.Empty;
		}

		// IRequiresAmbient.
		void IRequiresAmbient.SetAmbient(IAmbient value)
		{
			SetAmbient(value);
		}

		protected virtual void SetAmbient(IAmbient ambient)
		{
			this.ambient=ambient;
			// The new ambient is passed down to the grids.
			AmbientUtils.SetAmbient(grid,Ambient);

			// A link that has not been created yet needs nothing here, because the lazy getter
			// will use the current ambient.
			if (link!=null)
			{
				link.Init(this as IHotSpot,(ILinkHost) this.ambient);
			}
		}

		// IPersistable (Serialization/Deserialization).
		void IPersistable.Load(IPersistReader reader)
		{
			Load(reader);
		}
		
        void IPersistable.Save(IPersistWriter writer)
        {
        	Save(writer);
        }

        [CLSCompliant(false)]
        protected virtual void Load(IPersistReader reader)
        {
            // all is true unless the reader asks to keep old values. In that case, properties
            // missing from the stream are reset rather than left as they are.
            bool all=((reader.Style & SysaVo.WinForms.Internal.PersistableStyle.KeepOldValues)==0);
            FileContents fileContents=(FileContents) reader.FileContents;
            bool result=false;

            pm.Load(reader);

            if (pm.ShouldSerialize(reader,PropertyIndex.GridsIndex))
            {
                // result reports whether the stream held Grids. Only then is the read object
                // stored and marked set in pm.
                Grids grids=(Grids)reader.ReadObject("Grids",grid,typeof(Grids),out result);
                if (result)
                    grid=pm.Set(grids,PropertyIndex.GridsIndex);
            }

            // Resetting leaves grid null. ReadLegacyGrid at the end replaces that null with a new
            // Grids.
            if (all && !result)
                grid=pm.Reset(PropertyIndex.GridsIndex,(Grids)null);

            // Clears the flag so the Link decision does not inherit the outcome of reading Grids.
            result=false;

            if (pm.ShouldSerialize(reader,PropertyIndex.LinkIndex))
            {
                Link readLink=(Link)reader.ReadObject("Link",link,typeof(Link),out result);
                if (result)
                    link=pm.Set(readLink,PropertyIndex.LinkIndex);
            }

            if (all && !result)
                link=pm.Reset(PropertyIndex.LinkIndex,(Link)null);

            // The text color is read only when the file carries colors and styles. Otherwise the
            // current color stays, even when all is true.
            if ((fileContents & FileContents.ColorsAndStyles)!=0)
            {
                result=false;

                if (pm.ShouldSerialize(reader,2))
                {
                    Color clr=default(Color);
                    result=reader.Read("TextColor",ref clr);
                    if (result)
                        color=pm.Set(clr,PropertyIndex.TextColorIndex);
                }

                // ResetTextColor also repaints, unlike the other resets above.
                if (all && !result)
                    ResetTextColor();
            }

            ReadLegacyGrid(reader);
        }
		private void ReadLegacyGrid(IPersistReader reader)
		{
			// Makes sure grid is not null after Load. This instance is built without an ambient.
			if (grid==null)
			{
				grid=new Grids();
			}
		}

        [CLSCompliant(false)]
        protected virtual void Save(IPersistWriter writer)
        {
        	// pm is written first, matching Load, which reads pm before the individual properties.
        	pm.Save(writer);
        	
            FileContents fileContents=(FileContents) writer.FileContents;

            // Properties.
            if (pm.ShouldSerialize(writer,PropertyIndex.GridsIndex))
                        	writer.WriteObject("Grids",grid,typeof(Grids));

            if (pm.ShouldSerialize(writer,PropertyIndex.LinkIndex))
                        	writer.WriteObject("Link",link,typeof(Link));

            // The text color is written only when colors and styles are included, mirroring the
            // check in Load.
            if ((fileContents & FileContents.ColorsAndStyles)==0)
                return;

            if (pm.ShouldSerialize(writer,PropertyIndex.TextColorIndex))
			{
				writer.Write("TextColor",color);
			}
        }
        
		// IPropertyManagerContainer.
        void IPropertyManagerContainer.ResolveNestedProperties(BinaryWriter savedPropertyManagers,int level,int index,bool reverseOperations,out bool isAnyPropertySet,out bool isAnyPropertyDirty)
        {
			ResolveNestedProperties(savedPropertyManagers,level,index,reverseOperations,out isAnyPropertySet,out isAnyPropertyDirty);
        }
        
        [CLSCompliant(false)]
        protected virtual void	ResolveNestedProperties(BinaryWriter savedPropertyManagers,int level,int index,bool reverseOperations,
						                out bool isAnyPropertySet,out bool isAnyPropertyDirty)
        {
	        // Save state.
	        pm.SaveState(savedPropertyManagers,level,index);
	
	        // Summarize.
	        isAnyPropertySet=isAnyPropertyDirty=false;
	
            // The capacity of 2 covers grid and link. Each is tagged with its property index so
            // its nested state maps back to that slot in pm.
            PropertyManager.ContainerCollection containers=new PropertyManager.ContainerCollection(2);
            
	        // Nested.
            containers.Add(grid, PropertyIndex.GridsIndex);
            containers.Add(link, PropertyIndex.LinkIndex);

            // Resolve.
            containers.ResolveNestedProperties(ref pm,savedPropertyManagers,level+1,0,reverseOperations,ref isAnyPropertySet,ref isAnyPropertyDirty);
        }

        void IPropertyManagerContainer.RestorePropertyManagers(BinaryReader savedPropertyManagers,int level,int index,bool reverseOperations)
        {
	        RestorePropertyManagers(savedPropertyManagers,level,index,reverseOperations);
        }

        [CLSCompliant(false)]
        protected virtual void	RestorePropertyManagers(BinaryReader savedPropertyManagers,int level,int index,bool reverseOperations)
        {
	        // Restore.
	        pm.RestoreFromState(savedPropertyManagers,level,index);
	
            // Mirrors ResolveNestedProperties: restores this pm at the given level, then the same
            // grid and link containers at level+1.
            PropertyManager.ContainerCollection containers=new PropertyManager.ContainerCollection(2);
            
	        // Nested.
            containers.Add(grid, PropertyIndex.GridsIndex);
            containers.Add(link, PropertyIndex.LinkIndex);
	
            // Restore.
            containers.RestorePropertyManagers(ref pm,savedPropertyManagers,level+1,0,reverseOperations);
        }

        void IPropertyManagerContainer.ResetDirty()
        {
            ResetDirty();
        }

        protected virtual void	ResetDirty()
        {
            // Clears the dirty state for this pm and the nested grid and link through one
            // collection call.
            PropertyManager.ContainerCollection containers=new PropertyManager.ContainerCollection(2);
            
	        // Nested.
            containers.Add(grid, PropertyIndex.GridsIndex);
            containers.Add(link, PropertyIndex.LinkIndex);
	
            // Resolve.
            containers.ResetDirty(ref pm);
        }

        void IPropertyManagerContainer.MakeSetDirty()
        {
	        MakeSetDirty();
        }

        protected virtual void	MakeSetDirty()
        {
            // Marks this pm and the nested grid and link as set and dirty in the same way
            // ResetDirty clears them.
            PropertyManager.ContainerCollection containers=new PropertyManager.ContainerCollection(2);
            
	        // Nested.
            containers.Add(grid, PropertyIndex.GridsIndex);
            containers.Add(link, PropertyIndex.LinkIndex);
	
            // Resolve.
            containers.MakeSetDirty(ref pm);
        }

		// Redraw control.
		protected void Repaint(RepaintFlags flags)
		{
            // Without an ambient there is nothing to redraw, so the call does nothing.
            if (ambient!=null)
            {
                ambient.Repaint(flags);
            }
		}
		
		/// <summary>
		/// The command handler reads the palette through this, and SetAmbient passes it to the
		/// grids.
		/// </summary>
		internal IAmbient Ambient
		{
			get
			{
				return ambient;
			}
		}

		private void Repaint()
		{
            // This overload takes no flags and needs the ambient to also implement
            // IDisplayAmbient, or the cast throws.
            if (ambient!=null)
            {
                ((IDisplayAmbient) ambient).Repaint();
            }
		}
	}
}
