using System;

namespace Controls
{
    /// <summary>
    /// Die Bits des LEDbox-Werts einer Logik- oder Makrozeile: jedes Feld des Logik- bzw.
    /// Makrodatensatzes haelt sein Bit (LogicTable.GenerateNewKDFStrukture). Logik- und
    /// Makrozeilen zaehlen ihre Bits jeweils ab Bit 0.
    /// </summary>
    [Flags]
    public enum Page0_2162_FRONT0
    {
        // Logikzeile
        en_Tripping_CircuitProtectionSwitch1 = 1 << 0,
        MirrorOn1 = 1 << 1,
        MirrorSW1 = 1 << 2,
        MirrorOut1 = 1 << 3,
        MirrorOn2 = 1 << 4,
        MirrorSW2 = 1 << 5,
        MirrorOut2 = 1 << 6,
        MirrorOn3 = 1 << 7,
        MirrorSW3 = 1 << 8,
        MirrorOut3 = 1 << 9,
        MirrorOn4 = 1 << 10,
        MirrorSW4 = 1 << 11,
        MirrorOut4 = 1 << 12,
        MirrorTest = 1 << 13,
        Mirror24V = 1 << 14,
        MirrorWarning = 1 << 15,
        MirrorHardware = 1 << 16,
        MirrorTCPModul = 1 << 17,
        MirrorAbb = 1 << 18,
        MirrorSW5 = 1 << 19,
        MirrorSW6 = 1 << 20,
        MirrorSW7 = 1 << 21,
        MirrorSW8 = 1 << 22,
        MirrorFilesystem = 1 << 23,
        MirrorExternalPower = 1 << 24,

        // Makrozeile
        Tripping_CircuitProtectionSwitch1 = 1 << 0,
        MasterCircuitBreakerTripped = 1 << 1,
        MasterCircuitBreakerOn = 1 << 2,
        StartingCurrent = 1 << 3,
        RedCross = 1 << 4,
        BallValve = 1 << 5,
        EndStageAB = 1 << 6,
        EndStageCD = 1 << 7,
        ReservePowerOff = 1 << 8,
        ReservePowerWarning = 1 << 9,
        ReservePowerHardware = 1 << 10,
        ReservePowerTCPModul = 1 << 11,
        ReservePowerAbb = 1 << 12,
        StateHotSpare1 = 1 << 13,
        StateHotSpare2 = 1 << 14,
        StateChargerHotSpare1 = 1 << 15,
        StateChargerHotSpare2 = 1 << 16,
        StateChargerStation = 1 << 17,
        StateBuffered = 1 << 18,
        StateAmbientTemperature = 1 << 19,
        StateFileSystem = 1 << 20,
        StateExternalPower = 1 << 21,
        StateBufferChargerModul = 1 << 22
    }
}
