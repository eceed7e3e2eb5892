/*
 * Holds shared user-facing messages as static strings with default text, then passes the class to
 * TranslateTransObject once those defaults are set.
 */
using MekmTranslator;

namespace MEKM3
{
    public class ctrlCenterCommonTranslations : TransObject
    {
        public static readonly string MekmsizeUnknown;
        public static readonly string NoValidModulesSelected;
        public static readonly string NotLoaded;

        /// <summary>
        /// Runs once before the class is first used; the defaults are assigned before the
        /// TranslateTransObject call so that call sees set values.
        /// </summary>
        static ctrlCenterCommonTranslations()
        {
            MekmsizeUnknown = "Speichergröße ist noch unbekannt.\nFühren Sie ein Update durch,\num die Speichergröße zu ermitteln";
            NoValidModulesSelected = "Es sind keine gültigen Module ausgewählt!\nMarkieren Sie zuerst mindestens ein gültiges Modul\nin dem Sie mit der Maus auf das Modul klicken.\nHalten Sie dabei die Strg-Taste gedrückt\num mehrere Module auszuwählen.";
            NotLoaded = "Bitte warten Sie, bis die\nnötigen Daten geladen wurden.";
            System.Console.WriteLine("ctrlCenterCommonTranslations static Constructor");
            TranslateTransObject(typeof(ctrlCenterCommonTranslations));
        }

        /// <summary>
        /// Calling this first triggers the static constructor, so on first use TranslateTransObject
        /// runs twice.
        /// </summary>
        public static void PreTranslate()
        {
            TranslateTransObject(typeof(ctrlCenterCommonTranslations));
        }
    }
}
