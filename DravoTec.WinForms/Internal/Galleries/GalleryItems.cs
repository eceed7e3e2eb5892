/*
 * Holds process-wide lookup state for gallery items as static fields of a static partial class.
 * One table groups item arrays under string keys, and another finds a single item by name.
 * Alongside them sit 28 series-gallery apply delegates, 137 gallery apply delegates and 14 gallery
 * validation delegates, all typed by delegate types nested in GalleryItem. No field here has an
 * initializer, so each starts as null and stays null until something assigns it, and any reader
 * must allow for that. Because the fields are static, every caller in the process shares one copy,
 * and a value assigned once is seen by all later readers.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using DravoTec.WinForms;

namespace DravoTec.WinForms.Internal.Galleries {
	/// <summary>
	/// Contains a collection of groups, each of which contains gallery items.
	/// </summary>
	[Browsable(false)]
	public static partial class GalleryItems {
		/// <summary>
		/// Each group key maps to an array, so a group's size is fixed once stored; adding or
		/// removing members means replacing the array under that key, while writing into its slots
		/// changes it for every holder of the same array. Reading an absent key through the indexer
		/// throws KeyNotFoundException, whereas TryGetValue returns false.
		/// </summary>
		static Dictionary<string, GalleryItem[]> GroupedGalleryItems;
		/// <summary>
		/// Add throws on a duplicate key and any null key is rejected with ArgumentNullException,
		/// so each name resolves to at most one item, and a second item with the same name must
		/// overwrite through the indexer.
		/// </summary>
		static Dictionary<string, GalleryItem> GalleryItemsByName;
/// <summary>
/// These 28 fields are numbered 01 to 28 with two-digit suffixes; invoking one while it is still
/// null throws NullReferenceException, so each needs an assignment or a null check before use.
/// </summary>
static GalleryItem.ApplySeriesGalleryDelegate SeriesGalleryApplier01 , SeriesGalleryApplier02, SeriesGalleryApplier03, SeriesGalleryApplier04, SeriesGalleryApplier05, SeriesGalleryApplier06, SeriesGalleryApplier07, SeriesGalleryApplier08, SeriesGalleryApplier09, SeriesGalleryApplier10, SeriesGalleryApplier11, SeriesGalleryApplier12, SeriesGalleryApplier13, SeriesGalleryApplier14, SeriesGalleryApplier15, SeriesGalleryApplier16, SeriesGalleryApplier17, SeriesGalleryApplier18, SeriesGalleryApplier19, SeriesGalleryApplier20, SeriesGalleryApplier21, SeriesGalleryApplier22, SeriesGalleryApplier23, SeriesGalleryApplier24, SeriesGalleryApplier25, SeriesGalleryApplier26, SeriesGalleryApplier27, SeriesGalleryApplier28;
/// <summary>
/// Applier fields carry three-digit suffixes running from 001 to 137 across the declarations below,
/// so the numbering stays continuous even where validator fields are declared between them.
/// </summary>
static GalleryItem.ApplyGalleryDelegate GalleryApplier001, GalleryApplier002, GalleryApplier003, GalleryApplier004, GalleryApplier005, GalleryApplier006, GalleryApplier007, GalleryApplier008, GalleryApplier009, GalleryApplier010, GalleryApplier011, GalleryApplier012, GalleryApplier013, GalleryApplier014, GalleryApplier015, GalleryApplier016, GalleryApplier017, GalleryApplier018, GalleryApplier019, GalleryApplier020, GalleryApplier021, GalleryApplier022, GalleryApplier023, GalleryApplier024, GalleryApplier025, GalleryApplier026, GalleryApplier027, GalleryApplier028, GalleryApplier029, GalleryApplier030, GalleryApplier031, GalleryApplier032, GalleryApplier033, GalleryApplier034, GalleryApplier035, GalleryApplier036, GalleryApplier037, GalleryApplier038, GalleryApplier039, GalleryApplier040, GalleryApplier041, GalleryApplier042, GalleryApplier043, GalleryApplier044, GalleryApplier045, GalleryApplier046, GalleryApplier047, GalleryApplier048, GalleryApplier049, GalleryApplier050, GalleryApplier051, GalleryApplier052, GalleryApplier053, GalleryApplier054, GalleryApplier055, GalleryApplier056, GalleryApplier057, GalleryApplier058, GalleryApplier059, GalleryApplier060, GalleryApplier061, GalleryApplier062;
/// <summary>
/// The fourteen validator fields, 01 to 14, are interleaved with applier fields rather than
/// grouped; with no initializers anywhere, this textual order has no effect on static
/// initialization.
/// </summary>
static GalleryItem.ValidateGalleryDelegate GalleryValidator01;
static GalleryItem.ApplyGalleryDelegate GalleryApplier063;
static GalleryItem.ValidateGalleryDelegate GalleryValidator02;
static GalleryItem.ApplyGalleryDelegate GalleryApplier064;
static GalleryItem.ValidateGalleryDelegate GalleryValidator03;
static GalleryItem.ApplyGalleryDelegate GalleryApplier065;
static GalleryItem.ValidateGalleryDelegate GalleryValidator04;
/// <summary>
/// This single declaration covers 36 fields, GalleryApplier066 through GalleryApplier101.
/// </summary>
static GalleryItem.ApplyGalleryDelegate GalleryApplier066, GalleryApplier067, GalleryApplier068, GalleryApplier069, GalleryApplier070, GalleryApplier071, GalleryApplier072, GalleryApplier073, GalleryApplier074, GalleryApplier075, GalleryApplier076, GalleryApplier077, GalleryApplier078, GalleryApplier079, GalleryApplier080, GalleryApplier081, GalleryApplier082, GalleryApplier083, GalleryApplier084, GalleryApplier085, GalleryApplier086, GalleryApplier087, GalleryApplier088, GalleryApplier089, GalleryApplier090, GalleryApplier091, GalleryApplier092, GalleryApplier093, GalleryApplier094, GalleryApplier095, GalleryApplier096, GalleryApplier097, GalleryApplier098, GalleryApplier099, GalleryApplier100, GalleryApplier101;
static GalleryItem.ValidateGalleryDelegate GalleryValidator05;
static GalleryItem.ApplyGalleryDelegate GalleryApplier102;
static GalleryItem.ValidateGalleryDelegate GalleryValidator06;
static GalleryItem.ApplyGalleryDelegate GalleryApplier103;
static GalleryItem.ValidateGalleryDelegate GalleryValidator07;
static GalleryItem.ApplyGalleryDelegate GalleryApplier104;
static GalleryItem.ValidateGalleryDelegate GalleryValidator08;
static GalleryItem.ApplyGalleryDelegate GalleryApplier105;
static GalleryItem.ValidateGalleryDelegate GalleryValidator09;
static GalleryItem.ApplyGalleryDelegate GalleryApplier106;
static GalleryItem.ValidateGalleryDelegate GalleryValidator10;
/// <summary>
/// This declaration covers five fields, GalleryApplier107 through GalleryApplier111.
/// </summary>
static GalleryItem.ApplyGalleryDelegate GalleryApplier107, GalleryApplier108, GalleryApplier109, GalleryApplier110, GalleryApplier111;
static GalleryItem.ValidateGalleryDelegate GalleryValidator11;
/// <summary>
/// Several declarations share this line: it completes the validators at GalleryValidator14 and the
/// appliers at GalleryApplier137, the highest suffix of either kind.
/// </summary>
static GalleryItem.ApplyGalleryDelegate GalleryApplier112; static GalleryItem.ValidateGalleryDelegate GalleryValidator12; static GalleryItem.ApplyGalleryDelegate GalleryApplier113; static GalleryItem.ValidateGalleryDelegate GalleryValidator13; static GalleryItem.ApplyGalleryDelegate GalleryApplier114; static GalleryItem.ValidateGalleryDelegate GalleryValidator14; static GalleryItem.ApplyGalleryDelegate GalleryApplier115; static GalleryItem.ApplyGalleryDelegate GalleryApplier116; static GalleryItem.ApplyGalleryDelegate GalleryApplier117; static GalleryItem.ApplyGalleryDelegate GalleryApplier118; static GalleryItem.ApplyGalleryDelegate GalleryApplier119; static GalleryItem.ApplyGalleryDelegate GalleryApplier120; static GalleryItem.ApplyGalleryDelegate GalleryApplier121; static GalleryItem.ApplyGalleryDelegate GalleryApplier122; static GalleryItem.ApplyGalleryDelegate GalleryApplier123; static GalleryItem.ApplyGalleryDelegate GalleryApplier124; static GalleryItem.ApplyGalleryDelegate GalleryApplier125; static GalleryItem.ApplyGalleryDelegate GalleryApplier126; static GalleryItem.ApplyGalleryDelegate GalleryApplier127; static GalleryItem.ApplyGalleryDelegate GalleryApplier128; static GalleryItem.ApplyGalleryDelegate GalleryApplier129; static GalleryItem.ApplyGalleryDelegate GalleryApplier130; static GalleryItem.ApplyGalleryDelegate GalleryApplier131; static GalleryItem.ApplyGalleryDelegate GalleryApplier132; static GalleryItem.ApplyGalleryDelegate GalleryApplier133; static GalleryItem.ApplyGalleryDelegate GalleryApplier134; static GalleryItem.ApplyGalleryDelegate GalleryApplier135; static GalleryItem.ApplyGalleryDelegate GalleryApplier136; static GalleryItem.ApplyGalleryDelegate GalleryApplier137;
	}
}
