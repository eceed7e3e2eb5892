using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace MEKM3
{
    /// <summary>
    /// A collection of <see cref="Recipient"/> objects.
    /// </summary>
    public class RecipientCollection : CollectionBase
    {
        #region "Convenience methods"

        /// <summary>
        /// Adds a <see cref="Recipient"/> to the collection.
        /// </summary>
        /// <param name="value">The <see cref="Recipient"/> to add.</param>
        public void Add(Recipient value)
        {
            this.List.Add(value);
        }

        /// <summary>
        /// Adds a recipient to the collection.  Assumes that the recipient is a normal "To" recipient.
        /// </summary>
        /// <param name="address">The recipient's address.</param>
        public void Add(string address)
        {
            this.Add(new Recipient(address));
        }

        /// <summary>
        /// Adds a recipient to the collection.  Assumes that the recipient is a normal "To" recipient.
        /// </summary>
        /// <param name="address">The recipient's address.</param>
        /// <param name="displayName">The recipient's display name.</param>
        public void Add(string address, string displayName)
        {
            this.Add(new Recipient(address, displayName));
        }

        /// <summary>
        /// Adds a recipient to the collection.
        /// </summary>
        /// <param name="address">The recipient's address.</param>
        /// <param name="recipientType">The recipient type.</param>
        public void Add(string address, MapiMailMessage.RecipientType recipientType)
        {
            this.Add(new Recipient(address, recipientType));
        }

        /// <summary>
        /// Adds a recipient to the collection.
        /// </summary>
        /// <param name="address">The recipient's address.</param>
        /// <param name="displayName">The recipient's display name.</param>
        /// <param name="recipientType">The recipient type.</param>
        public void Add(string address, string displayName, MapiMailMessage.RecipientType recipientType)
        {
            this.Add(new Recipient(address, displayName, recipientType));
        }
        #endregion

        /// <summary>
        /// Gets the <see cref="Recipient"/> object at the specified index.
        /// </summary>
        public Recipient this[int index]
        {
            get { return (Recipient)this.List[index]; }
        }

        /// <summary>
        /// Gets the interop representation of the <see cref="Recipient"/> collection.
        /// </summary>
        internal InteropRecipientCollection GetInteropRepresentation()
        {
            // Every call allocates fresh unmanaged memory that the caller must dispose.
            return new InteropRecipientCollection(this);
        }

        /// <summary>
        /// Represents a <see cref="RecipientCollection"/> object in an unmanaged memory structure.
        /// </summary>
        internal struct InteropRecipientCollection : IDisposable
        {
            private IntPtr _handle;
            private int _count;

            /// <summary>
            /// Initializes an instance of the <see cref="RecipientCollection.InteropRecipientCollection"/> struct.
            /// </summary>
            /// <param name="outer">The <see cref="RecipientCollection"/> instance to represent in
            /// unmanaged memory.</param>
            public InteropRecipientCollection(RecipientCollection outer)
            {
                _count = outer.Count;
                // An empty collection allocates nothing, Handle stays zero and Dispose does
                // nothing.
                if (_count == 0)
                {
                    _handle = IntPtr.Zero;
                    return;
                }

                int size = Marshal.SizeOf(typeof(MapiMailMessage.MAPIHelperInterop.MapiRecipDesc));

                // allocate enough memory to hold all recipient objects
                _handle = Marshal.AllocHGlobal(_count * size);

                // obtain the starting offset for adding native recipient structure data.
                long ptr = _handle.ToInt64();

                // loop through recipients and write them to allocated memory
                foreach (Recipient r in outer)
                {
                    IntPtr mapiRecipDescPtr = new IntPtr(ptr);
                    // fDeleteOld is false because AllocHGlobal memory is uninitialised, so there
                    // is no earlier structure in it to destroy.
                    Marshal.StructureToPtr(r.GetInteropRepresentation(), mapiRecipDescPtr, false);
                    ptr += size;
                }
            }

            /// <summary>
            /// Gets the address of the unmanaged memory representation.
            /// </summary>
            public IntPtr Handle
            {
                get { return _handle; }
            }

            /// <summary>
            /// Releases the unmanaged memory held by this instance.
            /// </summary>
            public void Dispose()
            {
                if (_handle != IntPtr.Zero)
                {
                    Type recipDescType = typeof(MapiMailMessage.MAPIHelperInterop.MapiRecipDesc);
                    int size = Marshal.SizeOf(recipDescType);

                    long ptr = _handle.ToInt64();

                    // manually destroy any array elements (for ANSI strings)
                    for (int i = 0; i < _count; i++)
                    {
                        // Frees the strings that StructureToPtr allocated inside each element. It
                        // must run for every element before FreeHGlobal, because FreeHGlobal only
                        // releases the array block and would leak those strings.
                        Marshal.DestroyStructure(new IntPtr(ptr), recipDescType);
                        ptr += size;
                    }

                    Marshal.FreeHGlobal(_handle);
                    // Clearing both fields makes a repeated Dispose on this instance do nothing.
                    _handle = IntPtr.Zero;
                    _count = 0;
                }
            }
        }
    }
}
