/*
 * SelectedWelvirelItem pairs an output adapter with an input, and WELVIRELRootExt brings its
 * hardware configuration list in line with an update list for one interface. Update walks the
 * requested entries. For each one it keeps an existing configuration when it matches, builds a new
 * IMTHWConfIOExt when none exists, or replaces a mismatched one. It then deletes the existing
 * entries still left in its worklists. Lookups read m_TKDIMTRoot's lists, while additions and
 * removals go to this object's HWConfIOListe. GetOffsetAddr picks the next free device address on
 * an interface in steps of four, and SetLetztenEingang locates one device's configuration and
 * walks its inputs and outputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using static System4000.Adapter_OUT_Window;
using SYLELIA.System4000;

namespace System4000.WELVIREL4000
{
    public class SelectedWelvirelItem
    {
        public MainAdapter_Out MainAdapter { get; set; }
        public TKDIMTIn WelvirelIn { get; set; }
    }
}

// Methods of WELVIRELRootExt that nothing in the program calls, written against another hardware
// model (a local interface with processor definitions, interface numbers on the IO records, a
// nine-argument IMTHWConfIOExt); this file stays out of the build.
namespace System4000
{
    public partial class WELVIRELRootExt : INotifyPropertyChanged
    {
        /// <summary>
        /// Each tuple in _UpdateListe carries a device type used for non-local entries, a list of
        /// device types used for local entries, and the interface number. For non-local interfaces,
        /// a tuple's position in the list becomes the expected device address.
        /// </summary>
        public void Update(eInterface _eOutTy, List<Tuple<eDeviceTyp, List<eDeviceTyp>, byte>> _UpdateListe)
        {
            byte byInterfaceNr = 0;

            // Snapshot of the root's configurations on this interface. neueSN (from this
            // interface) and newProcDef (from every processor configuration) act as worklists, and
            // whatever remains in them after the loop is deleted.
            var currentInterface = m_TKDIMTRoot.HWConfIOListe
                                               .Where(x => x.m_TKDIMTInOut.m_TKDIMTInOut == _eOutTy);

            List<IMTHWConfIOExt> neueSN = currentInterface
                                        .Select(x => x.Tag as IMTHWConfIOExt)
                                        .ToList();

            List<IMTHWConfIOExt> newProcDef = m_TKDIMTRoot.HWConfProcListe
                                                .Select(x => x.Tag as IMTHWConfIOExt)
                                                .ToList();

            // Local copy, so matched processor definitions can be struck out without touching the
            // root's list.
            List<TKDIMTProcDef> procDefAll = m_TKDIMTRoot.TKDIMTProcDefList.ToList();

            foreach (var item in _UpdateListe
                                .Select((cType, idx) => new
                                {
                                    cType,
                                    pos = idx
                                })) // item1, List(ConfigTypes), id
            {
                byInterfaceNr = item.cType.Item3;

                // Outputs at addresses 3, 7 and 5 give an eMaxAddress of 7; no outputs give 0.
                var availableDevices = m_TKDIMTRoot.OutListe
                                                    .Where(z => z.m_TKDIMTInOut.m_TKDIMTInOut == _eOutTy)
                                                    .ToList();

                // Maximale geräteadresse aus OutListe für das Interface x
                int eMaxAddress = availableDevices != null && availableDevices.Count > 0 ? availableDevices.Max(z => Convert.ToInt32(z.m_eDeviceAdr)) :
                                                                                           0;

                if (_eOutTy == eInterface.Local)
                {
                    // Processor definitions are matched by the decimal text of the interface
                    // number, so interface 2 looks for the string "2".
                    TKDIMTProcDef procDefA = procDefAll.FirstOrDefault(z => z.m_eProcDef == byInterfaceNr.ToString());

                    if (procDefA == null)
                    {
                        // With no definition for this interface, an IC20 configuration is created.
                        // Whether an IC20 configuration already exists decides the fourth and
                        // eighth arguments: 0 and 32 when none exists, 1 and 48 otherwise.
                        IMTHWConfIOExt newProc = newProcDef.FirstOrDefault(z => z.m_TKDIMTHWConfProc.m_eProcAdr == eDeviceTyp.IC20);

                        if (newProc == null)
                        {
                            IMTHWConfIOExt IMTHWConfIOExt1 = new
                                IMTHWConfIOExt(
                                    this,
                                    eInterface.Local,
                                    eDeviceTyp.IC20,
                                    0,
                                    byInterfaceNr,
                                    false,
                                    eMaxAddress,
                                    32,
                                    false
                                );

                            HWConfIOListe.Add(IMTHWConfIOExt1);
                        }
                        else
                        {
                            IMTHWConfIOExt IMTHWConfIOExt1 = new
                                IMTHWConfIOExt(
                                    this,
                                    eInterface.Local,
                                    eDeviceTyp.IC20,
                                    1,
                                    byInterfaceNr,
                                    false,
                                    eMaxAddress,
                                    48,
                                    false
                                );

                            HWConfIOListe.Add(IMTHWConfIOExt1);
                        }
                    }
                    else
                    {
                        // Striking the definition from the local copy means a later entry with the
                        // same interface number finds none and creates an IC20 configuration.
                        procDefAll.RemoveAll(z => z.m_eProcDef == byInterfaceNr.ToString());
                    }

                    foreach (var device in item.cType.Item2
                                                .Select((dev, idx) => new
                                                {
                                                    dev,
                                                    pos = idx
                                                }))
                    {
                        // Each requested processor type is matched against the existing processor
                        // configurations by type alone.
                        IMTHWConfIOExt newProc = newProcDef.FirstOrDefault(z => z.m_TKDIMTHWConfProc.m_eProcAdr == device.dev);

                        // The highest output address is read again for every device, so it
                        // reflects OutListe at the moment each configuration is built.
                        availableDevices = m_TKDIMTRoot.OutListe
                                                        .Where(z => z.m_TKDIMTInOut.m_TKDIMTInOut == _eOutTy)
                                                        .ToList();

                        eMaxAddress = availableDevices != null && availableDevices.Count > 0 ? availableDevices.Max(z => Convert.ToInt32(z.m_eDeviceAdr)) :
                                                                                               0;

                        if (newProc == null)
                        {
                            // The new configuration takes pos + 2 and pos + 96 from the device's
                            // place in the list, so the third device (pos 2) gets 4 and 98.
                            IMTHWConfIOExt IMTHWConfIOExt1 = new
                                IMTHWConfIOExt(
                                    this,
                                    eInterface.Local,
                                    device.dev,
                                    device.pos + 2,
                                    byInterfaceNr,
                                    false,
                                    eMaxAddress,
                                    device.pos + 96,
                                    false
                                );

                            HWConfIOListe.Add(IMTHWConfIOExt1);
                        }
                        else if (newProc.m_TKDIMTHWConfProc.m_eProcAdr == device.dev)
                        {
                            // Removing every configuration of this type from newProcDef keeps them
                            // out of the deletion loop at the end.
                            newProcDef.RemoveAll(z => z.m_TKDIMTHWConfProc.m_eProcAdr == device.dev);
                        }
                        else
                        {
                            DelIO2DelProc(newProc);

                            HWConfIOListe.Remove(newProc);

                            IMTHWConfIOExt IMTHWConfIOExt1 = new
                                IMTHWConfIOExt(
                                    this,
                                    eInterface.Local,
                                    device.dev,
                                    device.pos + 2,
                                    byInterfaceNr,
                                    false,
                                    eMaxAddress,
                                    device.pos + 96,
                                    false
                                );

                            HWConfIOListe.Add(IMTHWConfIOExt1);

                            newProcDef.RemoveAll(z => z.m_TKDIMTHWConfProc.m_eProcAdr == device.dev);
                        }
                    }
                }
                else
                {
                    // Non-local devices are matched by address: the entry at index 0 looks for
                    // device address "1", index 1 for "2", and so on.
                    IMTHWConfIOExt newSN = neueSN.FirstOrDefault(z => z.m_TKDIMTHWConfIO.nDeviceAdr == (item.pos + 1).ToString());

                    if (newSN == null)
                    {
                        // No device exists at that address yet, so one is built with the tuple's
                        // device type, position pos + 1, and zero for the seventh and eighth
                        // arguments.
                        IMTHWConfIOExt IMTHWConfIOExt = new
                            IMTHWConfIOExt(
                                this,
                                _eOutTy,
                                item.cType.Item1,
                                item.pos + 1,
                                byInterfaceNr,
                                false,
                                0,
                                0,
                                false
                            );

                        HWConfIOListe.Add(IMTHWConfIOExt);
                    }
                    else
                    {
                        // When the same device type sits at the expected address, the
                        // configuration is kept and the first remaining entry of neueSN is dropped
                        // from the deletion list.
                        if (newSN.m_TKDIMTHWConfIO.m_eDeviceSNAdr == item.cType.Item1)
                        {
                            neueSN.RemoveAt(0);
                        }
                        else
                        {
                            // A different device type at that address is torn down through
                            // DelIO2DelIO and removed. Its replacement, built with 64 as the
                            // eighth argument, is then added.
                            DelIO2DelIO(newSN);

                            HWConfIOListe.Remove(newSN);

                            IMTHWConfIOExt IMTHWConfIOExt = new
                                IMTHWConfIOExt(
                                    this,
                                    _eOutTy,
                                    item.cType.Item1,
                                    item.pos + 1,
                                    byInterfaceNr,
                                    false,
                                    0,
                                    64,
                                    false
                                );

                            HWConfIOListe.Add(IMTHWConfIOExt);

                            neueSN.RemoveAt(0);
                        }
                    }
                }
            }

            // Processor configurations that no device type claimed are written to the console and
            // deleted. This runs only for the local interface, although newProcDef was filled from
            // every processor configuration.
            if (_eOutTy == eInterface.Local) // jeder bekommt wieder ein neues Proc
            {
                foreach (var item in newProcDef)
                {
                    // The even slots stay empty, so processor address, device address and
                    // processor number are printed with no separator.
                    string[] text = new string[6];
                    text[0] = "";
                    text[1] = item.m_TKDIMTHWConfProc.m_eProcAdr.ToString();
                    text[2] = "";
                    text[3] = item.m_TKDIMTHWConfProc.nDeviceAdr.ToString();
                    text[4] = "";
                    text[5] = item.m_TKDIMTHWConfProc.nProcNr.ToString();
                    Console.WriteLine(string.Concat(text));

                    DelIO2DelProc(item);

                    HWConfIOListe.Remove(item);
                }
            }
            else
            {
                // Every configuration still in neueSN is torn down through DelIO2DelIO and removed
                // from the list.
                foreach (var item in neueSN) // jeder bekommt wieder ein neues Proc
                {
                    DelIO2DelIO(item);

                    HWConfIOListe.Remove(item);
                }
            }
        }

        /// <summary>
        /// Rückgabe der niedrigsten, nächsten Adresse
        /// </summary>
        /// <param name="_tKDIMTInOut"></param>
        private uint GetOffsetAddr(eInterface _tKDIMTInOut)
        {
            // Only configurations on the requested interface count, sorted by numeric device
            // address. Because of Convert.ToByte, an address above 255 throws.
            List<TKDIMTHWConfIO> _HWConfIOListe = (from x in m_TKDIMTRoot.HWConfIOListe
                                                   where x.m_TKDIMTInOut.m_TKDIMTInOut == _tKDIMTInOut
                                                   select x).ToList();

            _HWConfIOListe = _HWConfIOListe.Select(x => x).OrderBy(x => Convert.ToByte(x.nDeviceAdr)).ToList();

            if (_HWConfIOListe.Count == 0)
            {
                return 0; // wo fangen wir an, wenn wir nichts haben? Eine Modus16-Karte braucht die Adressen 0 bis einschließlich 15!
            }

            uint nHaWert = 15; // Bei der Modus16-Karte wird die Adresse 4 nicht verwendet

            // When even the lowest used address is above 15, the result is 15; for example, a
            // lowest address of 20 gives 15.
            uint _nDevAdr = Convert.ToUInt32(_HWConfIOListe.First().nDeviceAdr);

            // gibt es eine Niedrigere Adresse?
            if (_nDevAdr > nHaWert)
            {
                return nHaWert;
            }

            nHaWert = 0;

            // Walks the sorted addresses looking for the first gap wider than one group of four.
            // With 0, 4 and 12, the gap after 4 yields 8; with 0, 4 and 8 there is no gap, and 12
            // is returned after the loop. The first pass compares the lowest address with itself
            // and so never returns.
            for (int x = 0; x < _HWConfIOListe.Count; x += 1)
            {
                nHaWert = Convert.ToUInt32(_HWConfIOListe[x].nDeviceAdr);

                //Wir wollen die Adressen auch für die Modus16-Karte finden! Die darf also die letzte 4-er Gruppe benutzen.
                if ((_nDevAdr + 4) < nHaWert) // die Größe der Gruppe ist immer 4
                {
                    // nachfolgend ist jetzt die frei Adresse im weiten File
                    nHaWert = _nDevAdr + 4;

                    return nHaWert;
                }

                _nDevAdr = nHaWert;
            }

            // wenn wir hier ankommen heißt wohl: die nächstliegende weite Adresse ist Ok!
            return _nDevAdr + 4;
        }

        /// <summary>
        /// Letzten Eingang eines Gerätes beim SN-Bus finden
        /// </summary>
        /// <param name="eInterface"></param>
        /// <param name="eDevSN"> Geter nach DeviceSN adr </param>
        /// <param name="eDevADR"> Gerät x mit DeviceNummer n</param>
        private void SetLetztenEingang(eInterface eInterface, eDeviceTyp eDevSN, byte eDevADR)
        {
            // Finds the configuration that matches the interface, SN address and device address,
            // then checks whether it, its inputs and its outputs are held in the root's lists.
            foreach (var IMTHWConfIO in m_TKDIMTRoot.HWConfIOListe)
            {
                // Device Interface und SN-Adr
                if (IMTHWConfIO.m_TKDIMTInOut.m_TKDIMTInOut == eInterface && IMTHWConfIO.m_eDeviceSNAdr == eDevSN)
                {
                    if (Convert.ToByte(IMTHWConfIO.nDeviceAdr) == eDevADR)
                    {
                        var y = m_TKDIMTRoot.HWConfIOListe.Contains(IMTHWConfIO);

                        // The Tag must be an IMTHWConfIOExt; otherwise ioExt is null and the loop
                        // below throws.
                        IMTHWConfIOExt ioExt = IMTHWConfIO.Tag as IMTHWConfIOExt;

                        foreach (var inext in ioExt.ListeDerEingänge)
                        {
                            var z = m_TKDIMTRoot.InListe.Contains(inext.m_TKDIMTInx);
                        }
                        foreach (var outext in ioExt.ListeDerAusgänge)
                        {
                            var v = m_TKDIMTRoot.OutListe.Contains(outext.m_TKDIMTOutx);
                        }
                    }
                }
            }
        }
    }
}
