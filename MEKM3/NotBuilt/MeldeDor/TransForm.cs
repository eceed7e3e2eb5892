/*
 * A Windows Forms base form that translates itself through MekmLanguages as soon as it is
 * constructed, and can snapshot and later restore the texts of its controls. A static pass finds
 * every concrete TransForm subclass in loaded assemblies whose full name starts with LANNEZO or RW
 * in any casing, following their references recursively. It then builds each one through a
 * parameterless constructor and calls its public instance PreTranslate method. The static
 * pretranslated flag is cleared before each build and set by Translate(); if it is still unset
 * afterwards, an error box is shown. Snapshot and restore walk the control tree with the same
 * rules and the same keys.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace MeldeDor {

	public class TransForm:Form {

        /// <summary>
        /// Used as a set of assembly full names (key and value are equal), so each assembly is
        /// scanned once and reference cycles end.
        /// </summary>
        static Dictionary<string,string> scannedAssemblies;
        /// <summary>
        /// Keyed by the type's ToString(), so the pretranslation loop runs in name order. Add
        /// throws if two types give the same name.
        /// </summary>
        static SortedDictionary<string,Type> transForms;
        static Boolean pretranslated;
        /// <summary>
        /// Stays null until SaveOriginalTexts runs. Keys are the form's type name, optionally
        /// followed by backslash-separated control or item names.
        /// </summary>
        Dictionary<string,string> OriginalText;

        /// <summary>
        /// Both static collections are rebuilt on every call, so assemblies scanned in an earlier
        /// run are scanned again.
        /// </summary>
        public static void PreTranslateAllTransForms( System.Type exceptThis ) {
			if ( !MekmLanguages.PreTranslateAll )
				return;

			scannedAssemblies = new Dictionary<string,string>();
			transForms = new SortedDictionary<string,Type>();

			//  erst mal alle in der aktuellen AppDomain geladenen Assemblies scannen
			System.Reflection.Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
			for ( int i = 0 ; i < assemblies.Length ; i++ ) {
				global::System.Reflection.Assembly ass = assemblies[i];
				if ( IsLannezoAssembly( ass ) )
					ScanAssembly( ass );
			}

			//	alle TransForm-Types (außer exceptThis) pretranslaten
			foreach ( Type t in transForms.Values ) {
				if ( t != exceptThis )
					PretranslateTransForm( t );
			}
		}

		internal static bool IsLannezoAssembly(System.Reflection.Assembly ass)
		{
			// Matching uses the upper-cased full name, so an assembly is matched if its name
			// starts with "Lannezo" or "RW" in any casing.
			return ass.FullName.ToUpperInvariant ().StartsWith ("LANNEZO") || ass.FullName.ToUpperInvariant ().StartsWith ("RW");
		}

		/// <summary>
		/// Checks a reference by name before Assembly.Load, so assemblies whose names do not match
		/// are never loaded.
		/// </summary>
		internal static bool IsLannezoAssembly(System.Reflection.AssemblyName assemblyName)
		{
			return assemblyName.FullName.ToUpperInvariant ().StartsWith ("LANNEZO") || assemblyName.FullName.ToUpperInvariant ().StartsWith ("RW");
		}

		static void ScanAssembly( global::System.Reflection.Assembly ass ) {
			// Assemblies from the global assembly cache are never scanned, even when their names
			// match.
			if ( ass.GlobalAssemblyCache )
				return;
			if ( scannedAssemblies.ContainsKey( ass.GetName().FullName ) )
				return;

			Console.WriteLine( "Scan " + ass.GetName().Name );

			// The name is recorded before types and references are visited. If A references B and
			// B references A, the second visit to A stops at the ContainsKey check.
			scannedAssemblies.Add( ass.GetName().FullName, ass.GetName().FullName );
			foreach ( System.Type t in ass.GetTypes() ) {
				// Abstract types are skipped because they cannot be instantiated by
				// PretranslateTransForm.
				if ( typeof( TransForm ).IsAssignableFrom( t ) && !t.IsAbstract )        // irgendwas mit TransForms
					transForms.Add( t.ToString(), t );
			}
			foreach ( AssemblyName refAssName in ass.GetReferencedAssemblies() ) {
				if ( IsLannezoAssembly(refAssName) && !scannedAssemblies.ContainsKey( refAssName.FullName ) )
					ScanAssembly( System.Reflection.Assembly.Load( refAssName ) );
			}
		}

		public static void PretranslateTransForm( System.Type transFormType ) {

			Console.WriteLine( "Pretranslate " + transFormType.ToString() );

			pretranslated = false;

			// Tries the public parameterless constructor first and falls back to a non-public one.
			// If neither exists, the type is skipped with a message.
			ConstructorInfo ci = transFormType.GetConstructor( Type.EmptyTypes );
			if ( ci == null ) {
				ci = transFormType.GetConstructor( BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null );
				if ( ci == null ) {				
					MessageBox.Show( transFormType.ToString() + ": parameterloser Constructor fehlt!" );
					return;
				}
			}
			// Each instance exists only for translation and is disposed right after PreTranslate.
			// GetMethod finds only a public PreTranslate.
			using ( TransForm tf = (TransForm) ci.Invoke( null ) ) {
				MethodInfo mi = transFormType.GetMethod( "PreTranslate" );
				if ( ( mi != null ) && ( !mi.IsStatic ) )
					mi.Invoke( tf, null );
			}
			if ( !pretranslated )
				MessageBox.Show( transFormType.ToString() + ": Translate() Aufruf fehlt!", "Pretranslation", MessageBoxButtons.OK, MessageBoxIcon.Error );
		}

		/// <summary>
		/// The base constructor runs before any derived constructor body, so translation happens at
		/// that point.
		/// </summary>
		public TransForm()
			: base() {

			this.Translate();
		}

		internal void RestoreOriginalTexts() {
			if ( OriginalText != null ) {
				if ( OriginalText.ContainsKey( this.GetType().ToString() ) )
					this.Text = OriginalText[this.GetType().ToString()];

				RestoreOriginalTexts( this.GetType().ToString(), this );
			}
		}

		void RestoreOriginalTexts( String parentName, Control ctrl ) {
			foreach ( Control c in ctrl.Controls ) {

				if ( ( c is DateTimePicker ) || ( c is NumericUpDown ) ||
					( c is TextBoxBase ) || ( c is ComboBox ) )
					continue;	        // ein Text kann von der Bediener verändert werden und darf nicht übersetzt werden

				// Controls inside containers are keyed under the form's name, not the container's.
				// Control names must therefore be unique across the whole form. UserControls are
				// not descended into.
				if ( ( c.Controls.Count > 0 ) && !( c is UserControl ) )
					RestoreOriginalTexts( parentName, c );

				if ( c is ToolStrip ) {
					foreach ( ToolStripItem tsi in ( (ToolStrip) c ).Items )
						RestoreOriginalTexts( parentName, tsi );

					continue;
				}

				// A key looks like "<form type>\\btnOk". A control with no saved key keeps its
				// current text.
				if ( OriginalText.ContainsKey( parentName + "\\" + c.Name ) )	// ggf. steht nur der Formname drin!
					c.Text = OriginalText[parentName + "\\" + c.Name];
			}
		}

		void RestoreOriginalTexts( String parentName, ToolStripItem item ) {
			if ( OriginalText.ContainsKey( parentName + "\\" + item.Name ) )
				item.Text = OriginalText[parentName + "\\" + item.Name];

			if ( OriginalText.ContainsKey( parentName + "\\" + item.Name + "\\ToolTip" ) )
				item.ToolTipText = OriginalText[parentName + "\\" + item.Name + "\\ToolTip"];

			if ( item is ToolStripDropDownItem ) {
				foreach ( ToolStripItem tsi in ( (ToolStripDropDownItem) item ).DropDownItems )
					RestoreOriginalTexts( parentName, tsi );
			}
		}

		/// <summary>
		/// Only the first call takes a snapshot. Later calls keep the stored texts even if the
		/// controls have changed.
		/// </summary>
		public void SaveOriginalTexts() {
			if ( OriginalText == null ) {		    // ansonsten schon mal Texts gesichert (z. B. von MasterTranslator aus)
				OriginalText = new Dictionary<string, string>();

				OriginalText.Add( this.GetType().ToString(), this.Text );

				SaveOriginalTexts( this.GetType().ToString(), this );
			}
		}

		void SaveOriginalTexts( String parentName, Control ctrl ) {
			foreach ( Control c in ctrl.Controls ) {

				if ( ( c is DateTimePicker ) || ( c is NumericUpDown ) ||
					( c is TextBoxBase ) || ( c is ComboBox ) )
					continue;	        // ein Text kann von der Bediener verändert werden und darf nicht übersetzt werden

				if ( ( c.Controls.Count > 0 ) && !( c is UserControl ) )
					SaveOriginalTexts( parentName, c );

				if ( c is ToolStrip ) {
					foreach ( ToolStripItem tsi in ( (ToolStrip) c ).Items )
						SaveOriginalTexts( parentName, tsi );

					continue;
				}

				// Unnamed controls, empty texts and texts starting with '~' are not recorded, so
				// restore leaves those controls unchanged.
				if ( ( c.Name.Length > 0 ) && ( c.Text.Length > 0 ) && ( c.Text[0] != '~' ) ) {		// '~' = literaler Text
					try {
						OriginalText.Add( parentName + "\\" + c.Name, c.Text );
					}
					catch ( ArgumentException exc ) {
						if ( OriginalText[parentName + "\\" + c.Name] != c.Text )		// if not, it's ok to merge
							throw new ArgumentException( exc.Message, exc );
					}
				}
			}
		}

		/// <summary>
		/// Unlike controls, items are recorded without checking the name or text. Each item also
		/// gets a "\\ToolTip" entry for its tooltip text.
		/// </summary>
		void SaveOriginalTexts( String parentName, ToolStripItem item ) {
			try {
				OriginalText.Add( parentName + "\\" + item.Name, item.Text );
			}
			catch ( ArgumentException exc ) {
				if ( OriginalText[parentName + "\\" + item.Name] != item.Text )			// if not, it's ok to merge
					throw new ArgumentException( exc.Message, exc );
			}

			try {
				OriginalText.Add( parentName + "\\" + item.Name + "\\ToolTip", item.ToolTipText );
			}
			catch ( ArgumentException exc ) {
				if ( OriginalText[parentName + "\\" + item.Name + "\\ToolTip"] != item.ToolTipText )			// if not, it's ok to merge
					throw new ArgumentException( exc.Message, exc );
			}

			if ( item is ToolStripDropDownItem ) {
				foreach ( ToolStripItem tsi in ( (ToolStripDropDownItem) item ).DropDownItems )
					SaveOriginalTexts( parentName, tsi );
			}
		}

		/// <summary>
		/// When suspendLayout is true, layout stays suspended after translation until the caller
		/// pairs this with ResumeAllLayout.
		/// </summary>
		protected void Translate( bool suspendLayout ) {
			if ( suspendLayout )
				SuspendAllLayout();

			Translate();
		}

		protected void Translate() {
			// Sets the static flag that PretranslateTransForm checks after constructing a form.
			pretranslated = true;

			MekmLanguages.TranslateTransForm( this );
		}

		protected void TranslateColumns( System.Windows.Forms.DataGridViewColumnCollection Columns, int startColumnIndex ) {
			MekmLanguages.TranslateColumns( this.GetType().ToString(), Columns, startColumnIndex, false );
		}

		protected void TranslateColumns( System.Windows.Forms.DataGridViewColumnCollection Columns ) {
			MekmLanguages.TranslateColumns( this.GetType().ToString(), Columns, false );
		}

		protected string Translate( string Name, string Text ) {
			// Keys for free texts use "\\@" after the type name, which keeps them apart from
			// control keys.
			return MekmLanguages.Translate( this.GetType().ToString() + "\\@" + Name, Text );
		}

		protected string TranslateEnum( System.Enum e ) {
			return MekmLanguages.TranslateEnum( e );
		}

		/// <summary>
		/// Suspends the parent before its children. resumeAllLayout reverses this, resuming the
		/// children before the parent.
		/// </summary>
		private void suspendAllLayout(Control ctrl)
		{
			ctrl.SuspendLayout ();

			foreach (Control c in ctrl.Controls)
				suspendAllLayout (c);
		}

		private void resumeAllLayout(Control ctrl)
		{
			foreach (Control c in ctrl.Controls)
				resumeAllLayout (c);

			ctrl.ResumeLayout ();
		}

		/// <summary>
		/// Nesting depth of SuspendAllLayout calls. Only the outermost pair touches the controls.
		/// </summary>
		int layoutSuspended = 0;

		protected void SuspendAllLayout() {
			if (layoutSuspended == 0)
				suspendAllLayout (this);

			layoutSuspended++;
		}

		/// <summary>
		/// With the depth at 2, the first call only lowers it to 1 and the second resumes every
		/// control. At 0, the call does nothing.
		/// </summary>
		protected void ResumeAllLayout() {
			if (layoutSuspended > 1) {
				layoutSuspended--;
				return;
			}

			if (layoutSuspended == 1) {
				resumeAllLayout (this);
				layoutSuspended = 0;
			}
		}

		void InitializeComponent() {
			this.SuspendLayout();
			// 
			// TransForm
			// 
			this.ClientSize = new System.Drawing.Size( 284, 264 );
			this.Name = "TransForm";
			this.ResumeLayout( false );
		}

	}       // class TransForm

}       // namespace MeldeDor
