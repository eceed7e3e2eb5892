using System;
using System.Linq;

namespace ObveNor
{
    /// <summary>
    /// RwPort Class, intended to hold information about a port.
    /// 
    /// Because this implements IComparable and IComparable&lt;RwPort&gt; and implements methods to 
    /// generate Equals and GetHashCode, these ports can be compared against each other
    /// using the built-in methods of .Net 
    /// </summary>
    public class RwPort : IComparable, IComparable<RwPort>
    {
        // Variables
        private int portNum;
        private string portName;
        private string friendlyName;
        private bool valid;

        // Constructor
        internal RwPort(string PortName, string FriendlyName, bool valid)
        {
            // The name is stored upper-case, while the number is parsed from the name as given;
            // the parser ignores case.
            this.portName = PortName.ToUpper();
            this.friendlyName = FriendlyName;
            this.portNum = RwPort.ConvertPortNameToPortNum(PortName);
            this.valid = valid;
        }

        /// <summary>
        /// Use this method to create a port from a short port name and a friendly name
        /// when you already know the both names, but want to create a port anyways -- it
        /// doesn't have to exist.
        /// </summary>
        /// <exception cref="ArgumentException"></exception>
        internal static RwPort CreatePortByFriendlyName(string ShortPortname, string FriendlyName)
        {
            // An empty friendly name falls back to the short name, so ToString still shows text.
            if ((ShortPortname == null) || (ShortPortname == ""))
            {
                throw new ArgumentException("");
            }
            if ((FriendlyName == null) || (FriendlyName == ""))
            {
                return new RwPort(ShortPortname, ShortPortname, true);
            }
            return new RwPort(ShortPortname, FriendlyName, true);
        }

        /// <summary>
        /// Returns 0 for any name that is not "com" followed by an integer. For example, "COM12"
        /// gives 12, while "LPT1" and "COM" give 0. A null name throws.
        /// </summary>
        internal static int ConvertPortNameToPortNum(string PortName)
        {
            // Sanity check
            if (PortName == "")
            {
                return 0;
            }

            // PortName must start with "com"
            if (!PortName.ToLower().StartsWith("com"))
            {
                return 0;
            }
            int i = 0;
            if (!Int32.TryParse(PortName.Substring(3), out i))
            {
                return 0;
            }
            return i;
        }

        public int PortNum
        {
            get { return portNum; }
            set { portNum = value; }
        }
        public string PortName
        {
            get { return portName; }
            set { portName = value; }
        }


        public bool Valid
        {
            get { return valid; }
            set { valid = value; }
        }
        public string FriendlyName
        {
            get { return friendlyName; }
            set { friendlyName = value; }
        }

        /// <summary>
        /// Equality rests only on the port number, so ports with the same number but different
        /// names are equal. All names that fail to parse share number 0 and are equal to each
        /// other.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return (false);
            }
            if (obj.GetType() != this.GetType())
            {
                return (false);
            }
            return (this.CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            // Matches Equals, which compares port numbers only.
            return (portNum);
        }

        public int CompareTo(Object o)
        {
            if (o == null)
            {
                throw (new NullReferenceException());
            }
            if (this.GetType() != o.GetType())
            {
                throw (new ArgumentException("o is not a RwPort"));
            }
            return (this.CompareTo((RwPort)o));
        }

        public int CompareTo(RwPort Port)
        {
            if (Port == null)
            {
                throw (new NullReferenceException());
            }
            // Orders ports by ascending number; only the sign of the result matters.
            return (portNum - Port.portNum);
        }

        public override string ToString()
        {
            // Invalid ports show only the bracketed name, for example "[COM3]".
            if (this.valid)
            {
                return (this.portName + ": " + this.friendlyName);
            }
            else
            {
                return ("[" + this.portName + "]");
            }
        }
    }
}
