/*
 * Defines 64-bit hardware state flags for a module, each named member a single bit from 0x1 up to
 * 0x2000000000000, with unknown as 0. Many states come as on/off or warning/due/overdue groups on
 * neighbouring bits. Because these are separate bits, both members of a pair can be set in one
 * value, so callers test each bit on its own.
 */
using System;

namespace MEKM3
{
    /// <summary>
    /// The ulong base is needed because members from passive (0x100000000) upward lie beyond 32
    /// bits and would not fit an int.
    /// </summary>
    [Flags]
    public enum ModulHwStateFlags : ulong
    {
        /// <summary>
        /// unknown is 0, so HasFlag(unknown) is true for every value; test it by equality with zero
        /// instead.
        /// </summary>
        unknown = 0u,
        power_on = 0x1u,
        power_off = 0x2u,
        login = 0x4u,
        logoff = 0x8u,
        present = 0x10u,
        absent = 0x20u,
        effective_on = 0x40u,
        effective_off = 0x80u,
        event1_on = 0x100u,
        event1_off = 0x200u,
        event2_on = 0x400u,
        event2_off = 0x800u,
        crash_teach_running = 0x1000u,
        crash = 0x2000u,
        crash_active = 0x4000u,
        crash_passive = 0x8000u,
        els_failure = 0x10000u,
        battery_invalid = 0x20000u,
        battery_valid = 0x40000u,
        repair_mode = 0x80000u,
        time_alarm_warning = 0x100000u,
        time_alarm_due = 0x200000u,
        time_alarm_overdue = 0x400000u,
        login_hours_alarm_warning = 0x800000u,
        login_hours_alarm_due = 0x1000000u,
        login_hours_alarm_overdue = 0x2000000u,
        used_hours_alarm_warning = 0x4000000u,
        used_hours_alarm_due = 0x8000000u,
        used_hours_alarm_overdue = 0x10000000u,
        firmware_update_running = 0x20000000u,
        no_easykey = 0x40000000u,
        /// <summary>
        /// ModulUnknown takes bit 31, the top bit of a 32-bit value; passive is the first member
        /// that needs bit 32.
        /// </summary>
        ModulUnknown = 0x80000000u,
        passive = 0x100000000u,
        active = 0x200000000u,
        vdi_license_inactive = 0x400000000u,
        vdi_license_active = 0x800000000u,
        load_sensor_load = 0x1000000000u,
        load_sensor_noload = 0x2000000000u,
        load_sensor_load_bat = 0x4000000000u,
        load_sensor_noload_bat = 0x8000000000u,
        load_sensor_error = 0x10000000000u,
        hybrid_bat_error = 0x20000000000u,
        disconnected = 0x40000000000u,
        manually_locked = 0x80000000000u,
        easykey_offline = 0x100000000000u,
        crash_sensor_failure = 0x200000000000u,
        // Zustände ohne eigenes Icon (nicht in SortOrderList der Modul-Status-Spalte);
        // caller: ctrlModulCenterInfo.CellFormatting (colModulHwState, aus HW_State, HW_StateD2 und Docked)
        PCB_Error = 0x400000000000u,        // HW_State & 0x20: Platinenfehler
        Easykey_RTCerror = 0x800000000000u, // HW_StateD2 & 0x40: Uhr des Easykey fehlerhaft
        Easykey_unknown = 0x1000000000000u, // HW_StateD2 & 0x20: unbekannter Easykey-Fehler
        Docking = 0x2000000000000u          // Docked > 0: Modul steckt in der Dockingstation
    }
}
