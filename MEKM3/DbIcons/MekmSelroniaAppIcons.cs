using System;
using System.Collections.Generic;




using System.IO;

using System.Drawing;
using DrawingImaging= System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using MekmIcons = MEKM3.DbIcons.MekmIcons;

namespace MEKM3.DbIcons
{
    // ################################################## MekmSelroniaAppIcons ##################################################
    /// <summary>
    /// This class returns the
    /// <see cref="System.Drawing.Bitmap"/> icon, which is used for display the
    /// icon of the module.
    /// </summary>
    public class MekmSelroniaAppIcons
    {
        /// <summary>
        /// Height in pixels of every finished icon, folder icons included; loaded pictures are
        /// scaled to 48 x 48.
        /// </summary>
        const Int32 iconHeight = 48;
        /// <summary>
        /// Size of the module picture drawn onto a folder icon. It is placed at y = 32 / 2 = 16, so
        /// with height 32 it ends exactly at the 48 pixel bottom edge.
        /// </summary>
        const Int32 smallHeight = 32;

        /// <summary>
        /// This dictionary pairs  GUID to a specific icon (Bitmap).
        /// </summary>
        Dictionary<Guid, Bitmap> icons = new Dictionary<Guid, Bitmap>();


        // ======================================= constructor MekmSelroniaAppIcons =====================================================

        /// <summary>
        /// This constructor initializes this class of
        /// <see cref="MekmSelroniaAppIcons"/>. The icons will be
        /// sequential loaded.
        /// </summary>
        public MekmSelroniaAppIcons()
        {

            {
                // Each Load call catches its own exceptions. A missing or unreadable resource
                // leaves only that guid out of the dictionary, and the remaining icons still load.
                this.LoadIcon(MekmGuids.GuidScope1Icon, "Scope1.ico");
                this.LoadIcon(MekmGuids.GuidScope2Icon, "Scope2.ico");
                this.LoadIcon(MekmGuids.GuidScope3Icon, "Scope3.ico");
                this.LoadIcon(MekmGuids.GuidScope4Icon, "Scope4.ico");
                this.LoadIcon(MekmGuids.GuidScope5Icon, "Scope5.ico");

                // Module
                this.LoadGroupIcon(MekmGuids.GuidModulGroupIcon, MekmIcons.IconTypes.ModulGroups, "StdModul.ico");
                // The group icons and the plain icons further down read the same resource files
                // but use separate guids. Each file therefore ends up in the dictionary twice:
                // once on the folder and once on its own.
                this.LoadGroupIcon(MekmGuids.GuidModul0a_blueGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul0a_blue.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul0a_greenGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul0a_green.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul0a_redGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul0a_red.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul0b_blueGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul0b_blue.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul0b_redGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul0b_red.ico");

                this.LoadGroupIcon(MekmGuids.GuidModul3GroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul3.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul3_blueGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul3_blue.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul3_greenGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul3_green.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul3_redGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul3_red.ico");

                this.LoadGroupIcon(MekmGuids.GuidModul2GroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul2.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul2_blueGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul2_blue.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul2_grayGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul2_gray.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul2_redGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul2_red.ico");

                this.LoadGroupIcon(MekmGuids.GuidModul4GroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul4.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul4_blueGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul4_blue.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul4_redGroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul4_red.ico");

                this.LoadGroupIcon(MekmGuids.GuidModul5GroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul5.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul6GroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul6.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul7GroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul7.ico");

                this.LoadGroupIcon(MekmGuids.GuidModul8GroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul8.ico");
                this.LoadGroupIcon(MekmGuids.GuidModul9GroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul9.ico");

                this.LoadGroupIcon(MekmGuids.GuidModul1GroupIcon, MekmIcons.IconTypes.ModulGroups, "Modul1.ico");


                // Dictionary.Add throws on a guid that is already present. That exception is
                // caught and written to the console, so the first entry loaded under a guid is the
                // one kept.
                this.LoadIcon(MekmGuids.GuidModulIcon, "StdModul.ico");
                this.LoadIcon(MekmGuids.GuidModul0a_blueIcon, "Modul0a_blue.ico");
                this.LoadIcon(MekmGuids.GuidModul0a_greenIcon, "Modul0a_green.ico");
                this.LoadIcon(MekmGuids.GuidModul0a_redIcon, "Modul0a_red.ico");
                this.LoadIcon(MekmGuids.GuidModul0b_blueIcon, "Modul0b_blue.ico");
                this.LoadIcon(MekmGuids.GuidModul0b_redIcon, "Modul0b_red.ico");

                this.LoadIcon(MekmGuids.GuidModul3Icon, "Modul3.ico");
                this.LoadIcon(MekmGuids.GuidModul3_blueIcon, "Modul3_blue.ico");
                this.LoadIcon(MekmGuids.GuidModul3_greenIcon, "Modul3_green.ico");
                this.LoadIcon(MekmGuids.GuidModul3_redIcon, "Modul3_red.ico");

                this.LoadIcon(MekmGuids.GuidModul2Icon, "Modul2.ico");
                this.LoadIcon(MekmGuids.GuidModul2_blueIcon, "Modul2_blue.ico");
                this.LoadIcon(MekmGuids.GuidModul2_grayIcon, "Modul2_gray.ico");
                this.LoadIcon(MekmGuids.GuidModul2_redIcon, "Modul2_red.ico");

                this.LoadIcon(MekmGuids.GuidModul4Icon, "Modul4.ico");
                this.LoadIcon(MekmGuids.GuidModul4_blueIcon, "Modul4_blue.ico");
                this.LoadIcon(MekmGuids.GuidModul4_redIcon, "Modul4_red.ico");

                this.LoadIcon(MekmGuids.GuidModul5Icon, "Modul5.ico");
                this.LoadIcon(MekmGuids.GuidModul6Icon, "Modul6.ico");
                this.LoadIcon(MekmGuids.GuidModul7Icon, "Modul7.ico");

                this.LoadIcon(MekmGuids.GuidModul8Icon, "Modul8.ico");
                this.LoadIcon(MekmGuids.GuidModul9Icon, "Modul9.ico");

                this.LoadIcon(MekmGuids.GuidModul1Icon, "Modul1.ico");

            }
        }
        // ================================== end of constructor MekmSelroniaAppIcons ===================================================

        // ================================================ function GetIcons ================================================

        /// <summary>
        /// The function returns the icons assembled in a dictionary by guid.
        /// </summary>
        /// <returns></returns>
        public Dictionary<Guid, Bitmap> GetIcons() { return this.icons; }

        // ====================================== end of function GetIcons ========================================


        // ======================================== function LoadGroupIcon ==========================================

        /// <summary>
        /// This function loads the groupicon and adds the icon to the icons dictionary.
        /// </summary>
        /// <param name="guid">the icon guid</param>
        /// <param name="IconType">the icon type</param>
        /// <param name="RessourceName">the name of the embedded icon resource</param>
        private void LoadGroupIcon(Guid guid, MekmIcons.IconTypes IconType, String RessourceName)
        {
            // Declared outside the try so the finally block can close the resource stream, whether
            // the load succeeds or throws.
            Stream PictureStream = null;

            // ------- try --------
            try
            {
                // Resource names are the default namespace and folder plus the file name. If the
                // name does not match, the stream is null and the load fails inside the try.
                PictureStream = typeof(MekmSelroniaAppIcons).Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons." + RessourceName);
                // Embedded resources are always read as .ico, never as png.
                this.LoadGroupIcon(guid, PictureStream, false);
            } // ------- end of try -----
            catch (Exception ex) { Console.WriteLine(ex.Message); } // err
            finally { if (PictureStream != null) { PictureStream.Close(); } } // finally
        }

        /// <summary>
        /// This function loads the groupicon and adds the icon to the icons dictionary.
        /// </summary>
        /// <param name="guid">the icon guid</param>
        /// <param name="PictureStream">the icon stream</param>
        /// <param name="png">specified whether the stream contents an icon or a png image.</param>
        public void LoadGroupIcon(Guid guid, Stream PictureStream, bool png)
        {
            // ------- try --------
            try
            {
                // The folder picture is read again from the resources for every group icon. Each
                // result therefore gets its own bitmap to draw on.
                using (Stream SpacerStream = typeof(MekmSelroniaAppIcons).Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons." + "FolderVista.ico"))
                using (Icon _group = new Icon(SpacerStream, iconHeight, iconHeight))
                {
                    // ToBitmap returns a new bitmap that is not tied to the Icon. It stays valid
                    // after the using block disposes _group, and it is the object stored in the
                    // dictionary.
                    Bitmap groupicon = _group.ToBitmap();

                    using (Graphics g = System.Drawing.Graphics.FromImage(groupicon))
                    {
                        // A png can have any size, so it is scaled to 32 x 32 first. An icon is
                        // asked for at 32 x 32 directly and drawn at that size.
                        if (true == png)
                        {
                            using (Bitmap _icon = new Bitmap(PictureStream))
                            {
                                // The target rectangle is x 0, y 16, 32 x 32. On the 48 x 48
                                // folder this covers the lower left part and leaves the folder
                                // visible above and to the right.
                                g.DrawImage(ResizeBitmap(_icon, smallHeight, smallHeight), 0, smallHeight / 2, smallHeight, smallHeight);
                            }
                        }
                        else
                        {
                            using (Icon _icon = new Icon(PictureStream, smallHeight, smallHeight))
                            {
                                // The same target rectangle as the png branch, so both kinds of
                                // picture sit in the same place on the folder.
                                g.DrawImage(_icon.ToBitmap(), 0, smallHeight / 2, smallHeight, smallHeight);
                            }
                        }
                    }

                    // Only reached when all drawing succeeded. A failure earlier adds nothing for
                    // this guid.
                    icons.Add(guid, groupicon);
                }
            } // ------- end of try -----

            catch (Exception ex) // -------- catch --------
            {
                // Errors are written to the console and not rethrown, so callers cannot tell
                // whether the guid was added. The caller still owns PictureStream and must close
                // it.
                Console.WriteLine(ex.Message);
            } // -------- end of catch --------
        }

        // ======================================== function LoadIcon ==========================================

        /// <summary>
        /// This function loads the icon and adds the icon to the icons dictionary.
        /// </summary>
        /// <param name="guid">the icon guid</param>
        /// <param name="RessourceName">the name of the embedded icon resource</param>
        private void LoadIcon(Guid guid, String RessourceName)
        {
            // Declared outside the try so the finally block can close the stream even when loading
            // throws.
            Stream PictureStream = null;

            // ------- try --------
            try
            {
                // A resource name that does not exist gives a null stream, and the load below then
                // fails inside the try.
                PictureStream = typeof(MekmSelroniaAppIcons).Assembly.GetManifestResourceStream("MEKM3.DbIcons.StdIcons." + RessourceName);
                this.LoadIcon(guid, PictureStream, false);
            } // ------- end of try -----
            // -------- catch --------
            catch (Exception ex) { Console.WriteLine(ex.ToString()); } // err
            finally { if (PictureStream != null) { PictureStream.Close(); } } // finally
        }

        // ======================================== function LoadIcon 2 ==========================================

        /// <summary>
        /// This function loads the icon and adds the icon to the icons dictionary.
        /// </summary>
        /// <param name="guid">the icon guid</param>
        /// <param name="PictureStream">the icon stream</param>
        /// <param name="png">specified whether the stream contents an icon or a png image.</param>
        public void LoadIcon(Guid guid, Stream PictureStream, bool png)
        {
            // ------- try --------
            try
            {
                // png data is read at its own size and scaled to 48 x 48. Icon data lets the Icon
                // constructor pick the image nearest to 48 x 48, and that image is then scaled if
                // needed.
                if (true == png)
                {
                    // The dictionary receives a new bitmap from ResizeBitmap, so this decoded
                    // bitmap can be disposed when the using block ends.
                    using (Bitmap _bmp = new Bitmap(PictureStream))
                    {
                        icons.Add(guid, ResizeBitmap(_bmp));
                    }
                }
                else
                {
                    using (Icon _icon = new Icon(PictureStream, iconHeight, iconHeight))
                    {
                        // The overload taking an Icon makes its own bitmap through ToBitmap. The
                        // stored image therefore does not depend on _icon, which is disposed when
                        // the using block ends.
                        icons.Add(guid, ResizeBitmap(_icon));
                    }
                }
            } // ------- end of try -----

            // -------- catch --------
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failed load leaves no entry for this guid.
                // The stream still belongs to the caller.
                Console.WriteLine(ex.ToString());
            } // -------- end of catch --------
        }
        // ================================================ function ResizeBitmap ================================================

        /// <summary>Resizes the ico to 48x48.</summary>
        /// <param name="icon">the icon to be resized.</param>
        /// <returns>the resized icon in a bitmap.</returns>
        private Bitmap ResizeBitmap(Icon icon)
        {
            // The bitmap from ToBitmap is temporary. ResizeBitmap either returns it as the result
            // or disposes it once the scaled copy exists.
            return ResizeBitmap(icon.ToBitmap(), iconHeight, iconHeight);
        }

        /// <summary>Resizes the bitmap to 48x48.</summary>
        /// <param name="bitmap">the bitmap to be resized.</param>
        /// <returns>the resized bitmap.</returns>
        private Bitmap ResizeBitmap(Bitmap bitmap)
        {
            // At exactly 48 x 48 a clone is returned and the input stays with the caller. Any
            // other size goes to the three argument overload, which disposes the input.
            if (bitmap.Width == iconHeight && bitmap.Height == iconHeight) { return (Bitmap)bitmap.Clone(); }
            else { return ResizeBitmap(bitmap, iconHeight, iconHeight); }
        }

        /// <summary>
        /// Resizes the bitmap to the given width and height.
        /// </summary>
        /// <param name="bitmap">the bitmap to be resized</param>
        /// <param name="width">the width of the result bitmap</param>
        /// <param name="height">the height of the result bitmap</param>
        /// <returns>the resized bitmap</returns>
        private Bitmap ResizeBitmap(Bitmap bitmap, Int32 width, Int32 height)
        {
            // Ownership rule: at matching size the same instance is returned. Otherwise a new
            // bitmap is returned and the input is disposed, so callers must not use the input
            // afterwards.
            if (bitmap.Width == width && bitmap.Height == height) { return bitmap; }
            else
            {
                Bitmap result;
                // The Bitmap(Image, width, height) constructor scales the image to the new size,
                // for example 64 x 64 down to 48 x 48.
                try { result = new Bitmap(bitmap, width, height); }
                catch
                {
                    // If scaling fails, the input is still disposed and the original exception is
                    // rethrown.
                    try { bitmap.Dispose(); }
                    catch { throw; }
                    throw;
                }
                // The input is disposed only after the scaled copy exists.
                try { bitmap.Dispose(); }
                catch
                {
                    // If disposing the input throws, the new result is released too, so nothing is
                    // returned and the exception is rethrown.
                    try { result.Dispose(); }
                    catch { }
                    throw;
                }

                // A new bitmap that the caller now owns. The input has already been disposed.
                return result;
            }
        }
        //============================================ end of function ResizeBitmap ============================================
    }
}
