/*
 * Shows a horizontal strip of 46-pixel thumbnails in a fixed-height control, with narrow left and
 * right buttons that scroll the strip one item at a time. AddImageStrip cuts an image strip into
 * the item ImageList. UpdateButtonState then builds one PictureBox per image on first use and
 * shows only the slots that fit, starting at firstVisibleIndex. Clicking a thumbnail sets
 * SelectedIndex, which moves the highlight colour to that PictureBox and raises SelectionChanged.
 * The button handlers change firstVisibleIndex and rebuild the visible set, or swap frames from a
 * six-frame button strip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SysaVo.WinForms.Internal.UI;
using DravoTec.WinForms.Properties;

namespace DravoTec.WinForms.Internal.UI
{
  class ImageScrollPanel : UserControl
  {
    /// <summary>
    /// Thumbnail edge in pixels. Each slot adds 8 pixels of padding, which gives the 54-pixel step
    /// used by layout, scrolling and SetBoundsCore.
    /// </summary>
    const int itemWidth = 46;

    ImageList itemGallery;
    ImageList buttonGallery;
    
    int selectedIndex;
    /// <summary>
    /// Array position of the leftmost shown thumbnail. The scroll buttons keep it between 0 and the
    /// item count minus the visible slot count.
    /// </summary>
    int firstVisibleIndex;
    /// <summary>
    /// Built once, by UpdateButtonState, and null until the gallery holds at least one image.
    /// </summary>
    PictureBox[] itemImages;
    
    /// <summary>
    /// The item painted in the highlight colour. The hover handlers skip it, so its colour survives
    /// mouse movement.
    /// </summary>
    PictureBox highlightedImage;
    
    EventHandler onIndexChanged;

    IContainer components;

    Button leftButton;
    Button rightButton;
    
    Panel viewPanel;

    public ImageScrollPanel()
    {
      this.SetStyle( ControlStyles.OptimizedDoubleBuffer, true );

      InitComponents();

      itemGallery = new ImageList();
      itemGallery.ImageSize = new Size( itemWidth, itemWidth );

      buttonGallery = new ImageList();
      // Frames are 8 by 54. Indices 0–2 are left normal, down and over, and 3–5 are right normal,
      // down and over, as the handlers below use them.
      buttonGallery.ImageSize = new Size( 8, 54 );
      buttonGallery.Images.AddStrip( Resources.ImageListButton );
      
      leftButton.BackgroundImage = buttonGallery.Images[ 0 ];
      rightButton.BackgroundImage = buttonGallery.Images[ 3 ];
      
      ControlStyleUtils.ApplyButtonStyles( leftButton, ButtonStyles.None );
      ControlStyleUtils.ApplyButtonStyles( rightButton, ButtonStyles.None );
      
      // The gallery is still empty here, so this returns at once.
      UpdateButtonState();

      firstVisibleIndex = 0;
    }
    
    void UpdateButtonState()
    {
      int index;
      
      index = 0;

      // An empty gallery leaves the panel's controls and itemImages untouched.
      if( itemGallery.Images.Count == 0 )
      {
        return;
      }

      SuspendLayout();

      // The same PictureBoxes are re-added on every rebuild, so clearing the panel only detaches
      // them.
      viewPanel.Controls.Clear();

      int galleryCount = itemGallery.Images.Count;
      int availableWidth = Width - ( leftButton.Width + rightButton.Width );
      // The number of visible slots is counted in 54-pixel steps. For a width of 238, (238 - 22) /
      // 54 = 4 items.
      int availableItems = availableWidth / ( itemWidth + 8 );
      
      // Caps the slots at what remains after firstVisibleIndex. For example, with 6 images, a
      // first index of 4 and 4 slots, this gives 2 items.
      int itemsRequired = Math.Min( availableItems, galleryCount - firstVisibleIndex );
      
      int k = 0;

      if( itemImages == null )
        itemImages = GetItemImageStrip( galleryCount );
      
      // index walks every PictureBox, while k counts the ones placed.
      foreach( PictureBox item in itemImages )
      {
        if( index >= firstVisibleIndex && k < itemsRequired )
        {
          // Docking lays out the last-added control first. With Dock Right, the first item added
          // ends up leftmost, so thumbnails read left to right in index order.
          viewPanel.Controls.Add( item );

          // Colours are reapplied because items are re-added after each scroll.
          if( item != highlightedImage )
            item.BackColor = ControlStyleUtils.BorderInactiveColor;
          else
            item.BackColor = ControlStyleUtils.BorderHighlightColor;

          k++;
        }

        index++;
      }
      
      ResumeLayout();
    }
    
    PictureBox[] GetItemImageStrip( int count )
    {
      int i;
      
      PictureBox[] galleryImages = new PictureBox[ count ];

      highlightedImage = null;
      
      // One handler is shared by all items. It paints the hover colour on any item except the
      // highlighted one.
      MouseEventHandler onBackColorInvert = delegate( object sender, MouseEventArgs e )
      {
        Control control = (Control)sender;
        
        if( control != highlightedImage )
          control.BackColor = ControlStyleUtils.HighlightBackgroundColor;
      };

      for( i = 0; i < count; i++ )
      {
        int innerIndex = i; // must capture this into a scoped var

        EventHandler onStripItemClick = delegate( object sender, EventArgs e )
        {
          SelectedIndex = innerIndex;
        };

        // Color.Empty lets the item inherit its parent's background again.
        EventHandler onMouseLeave = delegate( object sender, EventArgs e )
        {
          PictureBox item = (PictureBox)sender;
          
          if( item != highlightedImage )
            item.BackColor = Color.Empty;
        };

        PictureBox itemImage = new PictureBox();
        
        itemImage.MouseMove += onBackColorInvert;
        itemImage.MouseLeave += onMouseLeave;
        
        itemImage.Image = itemGallery.Images[ firstVisibleIndex + i ];
        itemImage.Size = itemImage.Image.Size;
          
        // Widening the item by 8 with 4-pixel padding makes each slot 54 pixels wide, matching the
        // layout step.
        itemImage.Width += 8;
        itemImage.Padding = new Padding( 4, 4, 4, 4 );
        itemImage.BorderStyle = BorderStyle.None;
        itemImage.Dock = DockStyle.Right;
          
        galleryImages[ i ] = itemImage;
        
        itemImage.Click += onStripItemClick;
      }
      
      return galleryImages;
    }

    protected override void SetBoundsCore( int x, int y, int width, int height, BoundsSpecified specified )
    {
      const int roundFactor = itemWidth + 8;

      // Rounds the width down to whole slots and adds 22 for the two 11-pixel buttons. For
      // example, a requested 250 gives 4 × 54 + 22 = 238. The height is always forced to 56.
      width = ( ( width / roundFactor ) * roundFactor ) + 22;
      base.SetBoundsCore( x, y, width, 50 + ( 3 * 2 ), specified );
    }

    public int SelectedIndex
    {
      get { return selectedIndex; }
      set
      {
        // Selecting before the strip exists first tries to build it. An index at or past the item
        // count still updates selectedIndex but moves no highlight.
        if( itemImages == null )
          UpdateButtonState();
        
        if( itemImages != null && value < itemImages.Length )
        {
          if( highlightedImage != null )
            highlightedImage.BackColor = ControlStyleUtils.BorderInactiveColor;

          highlightedImage = itemImages[ value ];
          highlightedImage.BackColor = ControlStyleUtils.BorderHighlightColor;
        }

        selectedIndex = value;

        // Raised on every set, even when the value does not change.
        if( onIndexChanged != null )
          onIndexChanged( this, EventArgs.Empty );
      }
    }

    public event EventHandler SelectionChanged
    {
      // Combines handlers into onIndexChanged, which the SelectedIndex setter invokes.
      add { onIndexChanged = (EventHandler)Delegate.Combine( onIndexChanged, value ); }
      remove { onIndexChanged = (EventHandler)Delegate.Remove( onIndexChanged, value ); }
    }
    
    void MouseClick_leftButton( object sender, MouseEventArgs e )
    {
      if( firstVisibleIndex > 0 )
      {
        firstVisibleIndex--;
        UpdateButtonState();
        Invalidate();
      }
    }
    
    void MouseClick_rightButton( object sender, MouseEventArgs e )
    {
      int availableWidth = Width - ( leftButton.Width + rightButton.Width );
      
      // Holds the number of visible slots, computed the same way as in UpdateButtonState.
      int rightmostVisibleIndex = availableWidth / ( itemWidth + 8 );
      int totalGalleryItems = 0;

      if( itemImages != null )
        totalGalleryItems = itemImages.Length;
      
      // Advancing stops once the last slot shows the last item. For example, with 10 items and 4
      // slots, firstVisibleIndex stops at 6, which shows items 6 to 9.
      if( firstVisibleIndex < ( totalGalleryItems - rightmostVisibleIndex ) )
      {
        firstVisibleIndex++;
        UpdateButtonState();
        Invalidate();
      }
    }

    public void AddImageStrip( Image image )
    {
      // Each 46-pixel-wide section of the image becomes one gallery entry.
      itemGallery.Images.AddStrip( image );

      UpdateButtonState();
      Invalidate();
    }
    
    void MouseDown_leftButton( object sender, MouseEventArgs e )
    {
      const int buttonLeftDown = 1;
      
      // Swaps in the pressed frame. MouseLeave or MouseMove replaces it again.
      leftButton.BackgroundImage = buttonGallery.Images[ buttonLeftDown ];
    }
    
    void MouseDown_rightButton( object sender, MouseEventArgs e )
    {
      const int buttonRightDown = 4;
      
      rightButton.BackgroundImage = buttonGallery.Images[ buttonRightDown ];
    }
    
    void MouseMove_leftButton( object sender, MouseEventArgs e )
    {
      const int buttonLeftOver = 2;
      
      // Runs on each mouse move over the button, so the hover frame is set repeatedly.
      leftButton.BackgroundImage = buttonGallery.Images[ buttonLeftOver ];
    }
    
    void MouseMove_rightButton( object sender, MouseEventArgs e )
    {
      const int buttonRightOver = 5;
      
      rightButton.BackgroundImage = buttonGallery.Images[ buttonRightOver ];
    }

    void MouseLeave_rightButton( object sender, EventArgs e )
    {
      const int buttonRight = 3;

      rightButton.BackgroundImage = buttonGallery.Images[ buttonRight ];
    }
    
    void MouseLeave_leftButton( object sender, EventArgs e )
    {
      const int buttonLeft = 0;

      // Leaving restores the normal left frame.
      leftButton.BackgroundImage = buttonGallery.Images[ buttonLeft ];
    }

    protected override void Dispose( bool disposing )
    {
      // Managed resources are released only on an explicit dispose.
      if( disposing && components != null )
        components.Dispose();

      base.Dispose( disposing );
    }

    void InitComponents()
    {
      leftButton = new Button();
      rightButton = new Button();
      viewPanel = new Panel();
      // Suspending layout lets the docking settings below apply in one pass.
      SuspendLayout();

      leftButton.BackColor = Color.Transparent;
      leftButton.BackgroundImageLayout = ImageLayout.Stretch;
      leftButton.Dock = DockStyle.Left;
      leftButton.FlatAppearance.BorderColor = SystemColors.Control;
      leftButton.FlatStyle = FlatStyle.Flat;
      leftButton.ForeColor = SystemColors.Control;
      leftButton.Location = new Point( 0, 0 );
      leftButton.Name = "button1";
      leftButton.Size = new Size( 11, 50 );
      leftButton.TabIndex = 0;
      leftButton.UseVisualStyleBackColor = false;
      leftButton.MouseClick += new MouseEventHandler( MouseClick_leftButton );
      leftButton.MouseDown += new MouseEventHandler( MouseDown_leftButton );
      leftButton.MouseLeave += new EventHandler( MouseLeave_leftButton );
      leftButton.MouseMove += new MouseEventHandler( MouseMove_leftButton );

      rightButton.BackColor = Color.Transparent;
      rightButton.BackgroundImageLayout = ImageLayout.Stretch;
      rightButton.Dock = DockStyle.Right;
      rightButton.FlatAppearance.BorderColor = SystemColors.Control;
      rightButton.FlatStyle = FlatStyle.Flat;
      rightButton.ForeColor = SystemColors.Control;
      rightButton.Location = new Point( 225, 0 );
      rightButton.Name = "button2";
      rightButton.Size = new Size( 11, 50 );
      rightButton.TabIndex = 1;
      rightButton.UseVisualStyleBackColor = false;
      rightButton.MouseClick += new MouseEventHandler( MouseClick_rightButton );
      rightButton.MouseDown += new MouseEventHandler( MouseDown_rightButton );
      rightButton.MouseLeave += new EventHandler( MouseLeave_rightButton );
      rightButton.MouseMove += new MouseEventHandler( MouseMove_rightButton );

      viewPanel.BackColor = Color.Transparent;
      viewPanel.Dock = DockStyle.Fill;
      viewPanel.Location = new Point( 11, 0 );
      viewPanel.Name = "panel1";
      viewPanel.Size = new Size( 214, 50 );
      viewPanel.TabIndex = 2;

      // viewPanel is added first, so it is docked last. The buttons take the left and right edges,
      // and the panel fills the gap between them.
      Controls.Add( viewPanel );
      Controls.Add( rightButton );
      Controls.Add( leftButton );
      Name = "ImageScrollPanel";
      // SetBoundsCore rounds this width, so 236 becomes 4 × 54 + 22 = 238 and the height becomes
      // 56.
      Size = new Size( 236, 50 );
      ResumeLayout( false );
    }
  }
}
