/*
 * Describes mail recipients and packs them into unmanaged memory for an interop call. Recipient
 * holds an address, an optional display name and a recipient type that defaults to To.
 * RecipientCollection gathers them, and its GetInteropRepresentation copies each one into a
 * contiguous native array of MapiRecipDesc structures. The caller uses Handle while the returned
 * struct is alive, then calls Dispose to release the marshaled data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MEKM3
{
    public class Recipient
    {
        public string Address;
        public string DisplayName;
        public MapiMailMessage.RecipientType RecipientType = MapiMailMessage.RecipientType.To;

        public Recipient(string address)
        {
            this.Address = address;
        }
        public Recipient(string address, string displayName)
        {
            this.Address = address;
            this.DisplayName = displayName;
        }
        public Recipient(string address, MapiMailMessage.RecipientType recipientType)
        {
            this.Address = address;
            this.RecipientType = recipientType;
        }
        public Recipient(string address, string displayName, MapiMailMessage.RecipientType recipientType)
        {
            this.Address = address;
            this.DisplayName = displayName;
            this.RecipientType = recipientType;
        }

        internal MapiMailMessage.MAPIHelperInterop.MapiRecipDesc GetInteropRepresentation()
        {
            MapiMailMessage.MAPIHelperInterop.MapiRecipDesc interop = new MapiMailMessage.MAPIHelperInterop.MapiRecipDesc();

            // Without a display name, the address is written to Name and Address stays at its
            // default. With one, Name gets the display name and Address gets the address.
            if (this.DisplayName == null)
                interop.Name = this.Address;
            else
            {
                interop.Name = this.DisplayName;
                interop.Address = this.Address;
            }

            // The enum value is passed through unchanged as the native recipient class.
            interop.RecipientClass = (int)this.RecipientType;
            return interop;
        }
    }


    public class RecipientCollection : System.Collections.CollectionBase
    {
        public void Add(Recipient value)
        {
            this.List.Add(value);
        }

        public void Add(string address)
        {
            this.Add(new Recipient(address));
        }

        public void Add(string address, string displayName)
        {
            this.Add(new Recipient(address, displayName));
        }

        public void Add(string address, MapiMailMessage.RecipientType recipientType)
        {
            this.Add(new Recipient(address, recipientType));
        }

        public void Add(string address, string displayName, MapiMailMessage.RecipientType recipientType)
        {
            this.Add(new Recipient(address, displayName, recipientType));
        }

        public Recipient this[int index]
        {
            get { return (Recipient)this.List[index]; }
        }

        /// <summary>
        /// The native copy is a snapshot, so recipients added afterwards are not in it.
        /// </summary>
        internal InteropRecipientCollection GetInteropRepresentation()
        {
            return new InteropRecipientCollection(this);
        }

        internal struct InteropRecipientCollection : IDisposable
        {
            private IntPtr _handle;
            private int _count;

            public InteropRecipientCollection(RecipientCollection outer)
            {
                _count = outer.Count;
                // An empty collection allocates nothing and leaves Handle as IntPtr.Zero, which
                // Dispose then skips.
                if (_count == 0)
                {
                    _handle = IntPtr.Zero;
                }
                else
                {
                    int elementSize = Marshal.SizeOf(typeof(MapiMailMessage.MAPIHelperInterop.MapiRecipDesc));
                    // One block holds all entries back to back. With three recipients and element
                    // size S, they land at offsets 0, S and 2S.
                    _handle = Marshal.AllocHGlobal(_count * elementSize);
                    long mem = ((IntPtr)_handle).ToInt64();
                    foreach (object obj in outer)
                    {
                        // The last argument is false because the freshly allocated memory holds no
                        // earlier structure to free.
                        Marshal.StructureToPtr(((Recipient)obj).GetInteropRepresentation(), new IntPtr(mem), false);
                        mem += (long)elementSize;
                    }
                }
            }

            public IntPtr Handle => _handle;

            public void Dispose()
            {
                if (_handle != IntPtr.Zero)
                {
                    Type rdType = typeof(MapiMailMessage.MAPIHelperInterop.MapiRecipDesc);
                    int elementSize = Marshal.SizeOf(rdType);
                    long mem = ((IntPtr)_handle).ToInt64();
                    for (int i = 0; i < _count; ++i)
                    {
                        // DestroyStructure releases memory the marshaler allocated for the
                        // structure's reference fields, such as strings, before the block itself
                        // is freed.
                        Marshal.DestroyStructure(new IntPtr(mem), rdType);
                        mem += (long)elementSize;
                    }
                    Marshal.FreeHGlobal(_handle);
                    // Zeroing the handle makes a second Dispose call on this instance do nothing.
                    _handle = IntPtr.Zero;
                    _count = 0;
                }
            }
        }
    }
}
