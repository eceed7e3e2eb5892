using System;


using System.Windows.Forms;


using Microsoft.Win32;

namespace SysaVo.WinForms.Internal {
	/// <summary>
	/// Red IPersistData desde un RegistryKey
	/// </summary>
	[System.CLSCompliant(false)]
	public sealed class PersistRegistryRead:PersistTextRead
	{
		private RegistryKey rootKey;

		///<summary>
		///Constructs a PersistRegistryRead to read from the specified registry value
		///</summary>
		public PersistRegistryRead(RegistryKey parentKey,string value)
		{
			// OpenSubKey returns null when the subkey is missing; Start then returns false instead
			// of reading.
			this.rootKey = parentKey.OpenSubKey(value);
		}
		
		/// <summary>
		/// A node is just the subkey name; the key itself is opened only when ExpandNode is called.
		/// </summary>
		protected override object FindNode(string name) { return name;}
		
		protected override string GetElementValue(string name)
		{
			object rv;//Valor de un parametro
			//---
			if ((rv = this.rootKey.GetValue(name)) == null)
				return null;
			return rv.ToString();
		}

		protected override object ExpandNode(object node) {
			//Busca el nodo
			RegistryKey kt = rootKey.OpenSubKey((string)node);
			if (kt == null)
				return null;
			//Salva el nodo viejo
			RegistryKey rv = this.rootKey;
			// The caller keeps the returned parent key and passes it back to CollapseNode, which
			// closes the subkey and restores this parent; calls must nest in order.
			this.rootKey = kt;
			return rv;
		}

		protected override void CollapseNode(object oldValue)
		{ 
			//Cierra el nodo viejo y restaura el anterior
			this.rootKey.Close();
			this.rootKey = (RegistryKey) oldValue;
		}

		protected override string GetNodeName(object node) {return (string)node; }

		/// <summary>
		/// Attributes and elements are both plain values of the current key.
		/// </summary>
		protected override string GetAttributeValue(string name) {return GetElementValue(name);}

		protected override System.Collections.IEnumerable Childs
		{
			get {
				return this.rootKey.GetSubKeyNames();
			}
		}

		protected override void CloseValue(object value)
		{ 
			RegistryKey r = value as RegistryKey;
			if (r != null)
				r.Close();
		}
	
		public override void Close()
		{
			base.Close();
			if (this.rootKey != null)
				this.rootKey.Close();
		}

		/// <summary>
		/// Reads IPersistData properties from a registry key
		/// </summary>
		/// <returns>Retorna true si una data fue leida</returns>
		public override bool Start(object mainObject,string signature)
		{
			//Valida sequencia de inicio
			if (this.rootKey == null)
				return false;

			return base.Start(mainObject,signature);
		}



	}

}
