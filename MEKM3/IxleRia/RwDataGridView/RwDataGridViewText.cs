/*
 * Holds the user-visible German texts for the grid's messages and context menu as public static
 * strings.
 */
namespace IxleRia.RwDataGridView {
  /// <summary>
  /// The fields are static but not readonly, so assigning one at run time changes the text for
  /// every later read.
  /// </summary>
  public class RwDataGridViewText {

    /// <summary>
    /// Warning text for an oversized picture; {0} and {1} stand for the width and height the
    /// picture is cut to.
    /// </summary>
    public static string MaxPicSizeText = "Die maximale Bildgröße von\n4000x8000 Pixel wurde überschritten!\nDas Bild wird auf {0}x{1} beschnitten!";
    public static string MaxPicSizeCaption = "Bild ist zu groß!";
    /// <summary>
    /// {0} stands for the table's column count; the row text below takes the row count in the same
    /// way.
    /// </summary>
    public static string MaxColSizeText = "Excel kann maximal 255 Spalten verarbeiten,\ndie Tabelle enthält jedoch {0} Spalten!\nDie Tabelle kann daher nicht exportiert werden.";
    public static string MaxColSizeCaption = "Die Tabelle enthält mehr als 255 Spalten!";
    public static string MaxRowSizeText = "Excel kann maximal 1048576 Zeilen verarbeiten,\ndie Tabelle enthält jedoch {0} Zeilen!\nDie Tabelle kann daher nicht exportiert werden.";
    public static string MaxRowSizeCaption = "Die Tabelle enthält mehr als 1048576 Zeilen!";
    public static string ExcelNotInstalled = "Excel ist nicht installiert!";
    public static string ExcelCannotStart = "Excel konnte nicht gestartet werden!";
    public static string ExcelCannotCreateTable = "Fehler beim Erstellen der Excel-Tabelle!";

    public static string SelectAll = "Alles auswählen (Strg-A)";
    public static string SelectNothing = "Nichts auswählen (Esc)";
    public static string ExportToExcel = "Exportieren nach Excel";
    public static string CopyToClipboard = "In Zwischelablage kopieren";
    public static string CopyToClipboardAsImage = "Als Bild in Zwischelablage kopieren";
    public static string ExportAsImage = "Als Bild speichern";
    public static string AutoSize = "Optimale Spaltenbreite";
    public static string AutoSizeAll = "Optimale Spaltenbreite für alle Spalten";
    /// <summary>
    /// {0} stands for the column named in this menu entry, and the same holds for ShowColumn.
    /// </summary>
    public static string HideColumn = "Spalte {0} ausblenden";
    public static string ShowColumn = "Spalte {0} einblenden";
    public static string ShowHideColumns = "Spalten ein/ausblenden";
    public static string ShowAllColumns = "Alle Spalten einblenden";
  }
}
