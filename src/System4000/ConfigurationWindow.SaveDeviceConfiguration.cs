/*
 * Copies the device configuration held in GlobalItem.KDFContent into a newly built
 * MelreTia.FixHeaderClass and writes it to the device. SaveDeviceConfiguration goes through the
 * source lists one after another. For each, it clears the matching list on the new header, then
 * appends one converted record per source record and sets that record's Parent to the new header.
 * The output settings are the only records that share state: their payloads are packed end to end
 * into one byte buffer that becomes a single value container, and each setting stores its offset
 * and length into that buffer. The protocol and general-settings lists each get one record built
 * from GlobalItem, and the finished header is serialized little-endian and passed to
 * DeviceTransfer.WriteConfiguration.
 */
using EspaProgWin.Transfer;
using MelreTia;
using System;
using System.Collections.Generic;
using System.Linq;

namespace System4000
{
  public partial class ConfigurationWindow
  {
    /// <summary>
    /// Übertragung der Gerätekonfiguration in einen neuen MelreTia.FixHeaderClass
    /// und Schreiben ins Gerät
    /// </summary>
    private void SaveDeviceConfiguration()
    {
      // Renumbers the records first so that the header copied below has them in list order.
      this.GlobalItem.KDFContent.UpdateAllFieldNums();

      // neues Header-Objekt instanzieren
      MelreTia.FixHeaderClass newFixHdr = new MelreTia.FixHeaderClass();
      // Source header, read only. It must be renumbered by the call above before any list is
      // copied, because record numbers such as LfdNr are taken over as they stand.
      SYLELIA.System4000.FixHeaderClass fixHdr = this.GlobalItem.KDFContent;
      // Payload buffer shared by all output settings, filled in list order. Each setting's Offset
      // is the buffer length just before its own bytes are appended.
      List<byte> rawData = new List<byte>();

      #region Ausgangseinstellungen
      // Datensätze löschen
      newFixHdr.QUAVIDEXOutputSettings_NewList.Clear();

      // Output settings stay in source order, which fixes the byte layout of rawData.
      foreach (SYLELIA.System4000.QUAVIDEXOutputSettings s in fixHdr.QUAVIDEXOutputSettingsList)
      {
        // neuen Datensatz anlegen
        QUAVIDEXOutputSettings_New newSettings = new QUAVIDEXOutputSettings_New();
        // The record's data collection is flattened to an array sized to its own Count, and that
        // array's length becomes the stored Length.
        byte[] data = ToByteArray(s.Data, s.Data.Count);

        // Werte erstellen
        newSettings.ID = s.ID;
        // The type is written as the numeric value of its byte cast in decimal text, not as a
        // name.
        newSettings.Typ = ((byte)s.Typ).ToString();
        newSettings.Length = data.Length.ToString();
        // Offset is read before AddRange below, so it points at this record's first byte. For two
        // records of 4 and 6 bytes, the offsets are "0" and "4" with lengths "4" and "6", and
        // rawData ends at 10 bytes.
        newSettings.Offset = rawData.Count.ToString();
        newSettings.Parent = newFixHdr;

        // Sektion hinzufügen
        newFixHdr.QUAVIDEXOutputSettings_NewList.Add(newSettings);
        // Appending after the offset is set keeps the next record's offset correct; swapping these
        // two steps would shift every offset by one record.
        rawData.AddRange(data);
      }
      #endregion

      #region Rohdaten der Ausgangseinstellungen
      // Datensätze löschen
      newFixHdr.QUAVIDEXValueContainerList.Clear();

      // ist ein Datensatz vorhanden
      if (rawData.Any())
      {
        // Only reached when at least one setting produced bytes, so an empty configuration writes
        // no value container at all.
        System.Collections.ObjectModel.ObservableCollection<QUAVIDEXValueContainer> sek04 = newFixHdr.QUAVIDEXValueContainerList;

        // Sektion mit Daten füllen
        QUAVIDEXValueContainer r04 = new QUAVIDEXValueContainer();
        // The register id comes from the shared constant table, not from any source record.
        r04.Register = CoreHelpers.ConstantValues.GetValue(119524).ToString();
        r04.Data = rawData.ToArray();
        // The container's Length is the total buffer size, which equals the sum of all the
        // per-setting Length values written above.
        r04.Length = rawData.Count.ToString();
        r04.Parent = newFixHdr;
        sek04.Add(r04);
      }
      #endregion

      #region Sektionen mit Inclusive-Regelzeilen
      // Inclusive rule relations are copied field for field (Key, running number, ID), with
      // nothing converted.
      newFixHdr.QUAVIDEXSettingsRelation_bList.Clear();
      foreach (SYLELIA.System4000.QUAVIDEXSettingsRuleRelation d in fixHdr.QUAVIDEXSettingsRuleRelationList)
      {
        // neue Sektion
        System.Collections.ObjectModel.ObservableCollection<QUAVIDEXSettingsRelation_b> b = newFixHdr.QUAVIDEXSettingsRelation_bList;

        // neuen Datensatz anlegen
        QUAVIDEXSettingsRelation_b b05 = new QUAVIDEXSettingsRelation_b();

        // Werte erstellen
        b05.Key = d.Key;
        b05.LFDNr = d.LfdNr;
        b05.ID = d.ID;
        b05.Parent = newFixHdr;

        // Sektion hinzufügen
        b.Add(b05);
      }
      #endregion

      #region Sektionen mit Exclusive-Regelzeilen
      // Exclusive rule relations mirror the inclusive block above, into the _d list.
      newFixHdr.QUAVIDEXSettingsRelation_dList.Clear();
      foreach (SYLELIA.System4000.QUAVIDEXSettingsExclRelation d in fixHdr.QUAVIDEXSettingsExclRelationList)
      {
        // neue Sektion
        System.Collections.ObjectModel.ObservableCollection<QUAVIDEXSettingsRelation_d> d_ = newFixHdr.QUAVIDEXSettingsRelation_dList;

        // neuen Datensatz anlegen
        QUAVIDEXSettingsRelation_d d05 = new QUAVIDEXSettingsRelation_d();

        // Werte erstellen
        d05.Key = d.Key;
        d05.LFDNr = d.LfdNr;
        d05.ID = d.ID;
        d05.Parent = newFixHdr;

        // Sektion hinzufügen
        d_.Add(d05);
      }
      #endregion

      #region Regeln
      newFixHdr.QUAVIDEXEspaRegelList.Clear();

      // Sektionen mit SE-Regeln
      foreach (SYLELIA.System4000.QUAVIDEXExtProtRegel r in fixHdr.QUAVIDEXExtProtRegelList)
      {
        // neuer Datensatz für Sektion
        QUAVIDEXEspaRegel newRegel = new QUAVIDEXEspaRegel();
        // The rule's running number becomes IndX on the new record.
        newRegel.IndX = r.IndLfdNr;

        // Kenndaten ermitteln und füllen
        MelreTia.RegelInfo_t regelInfo = new MelreTia.RegelInfo_t();
        // Only the first Bits entry of each source rule is transferred; First() throws
        // InvalidOperationException if Bits is empty.
        regelInfo.In0x80Reg = r.Bits.First().In0x80Register;
        regelInfo.In0x81Reg = r.Bits.First().In0x81Register;
        regelInfo.In0x88Reg = r.Bits.First().In0x88Register;
        // The target length is read from the first RegelInfo entry of the freshly created rule, so
        // the number array is sized to what the new record already holds. This requires RegelInfo
        // to be non-empty on a new QUAVIDEXEspaRegel.
        regelInfo.Nummer = ToUShortArray(r.Bits.First().Nummer, newRegel.RegelInfo.First().Nummer.Length);
        regelInfo.Wert = ((byte)r.Bits.First().Wert).ToString();
        // The rule info is stored at an index taken from the constant table.
        newRegel.RegelInfo[CoreHelpers.ConstantValues.GetValue(119528)] = regelInfo;

        // Sektion mit den Daten des ersten Objekts füllen
        MelreTia.ObjektInfo_t objInfo = new MelreTia.ObjektInfo_t();
        objInfo.ExtVerh = r.Bits.First().Obj.First().ExternVerhinderung;
        objInfo.ProtVerh = r.Bits.First().Obj.First().ProtokollVerh;
        // The object number is cast to ushort before being written as decimal text.
        objInfo.Nummer = ((ushort)r.Bits.First().Obj.First().Number).ToString();
        objInfo.ProtVerhZus = r.Bits.First().Obj.First().ProtokollVerhZus;
        objInfo.UntergrVerh = r.Bits.First().Obj.First().UntergrundVerh;
        // Only the first Obj entry is used here, and the object info is attached to the first
        // RegelInfo entry of the new rule.
        newRegel.RegelInfo.First().ObjInfo[CoreHelpers.ConstantValues.GetValue(119532)] = objInfo;

        // Sektion mit den Daten des zweiten Objekts füllen
        MelreTia.ObjektInfo_t objInfo2 = new MelreTia.ObjektInfo_t();
        objInfo2.ExtVerh = r.Bits.First().Obj2.First().ExternVerhinderung;
        objInfo2.ProtVerh = r.Bits.First().Obj2.First().ProtokollVerh;
        objInfo2.Nummer = ((ushort)r.Bits.First().Obj2.First().Number).ToString();
        objInfo2.ProtVerhZus = r.Bits.First().Obj2.First().ProtokollVerhZus;
        objInfo2.UntergrVerh = r.Bits.First().Obj2.First().UntergrundVerh;
        newRegel.RegelInfo.First().ObjInfo2[CoreHelpers.ConstantValues.GetValue(119536)] = objInfo2;

        // Sektion hinzufügen
        newRegel.Parent = newFixHdr;
        newFixHdr.QUAVIDEXEspaRegelList.Add(newRegel);
      }

      newFixHdr.QUAVIDEXEspaAusnahmeList.Clear();

      // Sektionen ohne SE-Regeln
      foreach (SYLELIA.System4000.QUAVIDEXExtProtAusnahme r in fixHdr.QUAVIDEXExtProtAusnahmeList)
      {
        // neuer Datensatz für Sektion
        QUAVIDEXEspaAusnahme newException = new QUAVIDEXEspaAusnahme();
        // Exceptions follow the same conversion as the rules above and also carry over Kennung.
        newException.IndX = r.IndLfdNr;
        newException.Kennung = r.Kennung;

        // Kenndaten ermitteln und füllen
        MelreTia.RegelInfo_t regelInfo = new MelreTia.RegelInfo_t();
        regelInfo.In0x80Reg = r.Bits.First().In0x80Register;
        regelInfo.In0x81Reg = r.Bits.First().In0x81Register;
        regelInfo.In0x88Reg = r.Bits.First().In0x88Register;
        // As with the rules, the number array is sized from the new exception's first RegelInfo
        // entry.
        regelInfo.Nummer = ToUShortArray(r.Bits.First().Nummer, newException.RegelInfo.First().Nummer.Length);
        regelInfo.Wert = ((byte)r.Bits.First().Wert).ToString();
        newException.RegelInfo[CoreHelpers.ConstantValues.GetValue(119540)] = regelInfo;

        // Sektion mit den Daten des ersten Objekts füllen
        MelreTia.ObjektInfo_t objInfo = new MelreTia.ObjektInfo_t();
        objInfo.ExtVerh = r.Bits.First().Obj.First().ExternVerhinderung;
        objInfo.ProtVerh = r.Bits.First().Obj.First().ProtokollVerh;
        objInfo.Nummer = ((ushort)r.Bits.First().Obj.First().Number).ToString();
        objInfo.ProtVerhZus = r.Bits.First().Obj.First().ProtokollVerhZus;
        objInfo.UntergrVerh = r.Bits.First().Obj.First().UntergrundVerh;
        newException.RegelInfo.First().ObjInfo[CoreHelpers.ConstantValues.GetValue(119544)] = objInfo;

        // Sektion mit den Daten des zweiten Objekts füllen
        MelreTia.ObjektInfo_t objInfo2 = new MelreTia.ObjektInfo_t();
        objInfo2.ExtVerh = r.Bits.First().Obj2.First().ExternVerhinderung;
        objInfo2.ProtVerh = r.Bits.First().Obj2.First().ProtokollVerh;
        objInfo2.Nummer = ((ushort)r.Bits.First().Obj2.First().Number).ToString();
        objInfo2.ProtVerhZus = r.Bits.First().Obj2.First().ProtokollVerhZus;
        objInfo2.UntergrVerh = r.Bits.First().Obj2.First().UntergrundVerh;
        newException.RegelInfo.First().ObjInfo2[CoreHelpers.ConstantValues.GetValue(119548)] = objInfo2;

        // Sektion hinzufügen
        newException.Parent = newFixHdr;
        newFixHdr.QUAVIDEXEspaAusnahmeList.Add(newException);
      }
      #endregion

      #region Seitenzähler
      // Pager records take their counter arrays resized to the lengths already present on a new
      // QUAVIDEXEspaPager.
      newFixHdr.QUAVIDEXEspaPagerList.Clear();

      // Sektionen mit PRO-Seitenzählern
      foreach (SYLELIA.System4000.QUAVIDEXExtProtPager r in fixHdr.QUAVIDEXExtProtPagerList)
      {
        // neuer Datensatz für Sektion
        QUAVIDEXEspaPager newPager = new QUAVIDEXEspaPager();

        // Kenndaten ermitteln und füllen
        newPager.IndX = r.IndLfdNr;
        // SZ is converted to a ushort array whose length is the existing Pager array length.
        newPager.Pager = ToUShortArray(r.SZ, newPager.Pager.Length);
        // SPZ is converted to bytes at the length of the existing SPgZ array.
        newPager.SPgZ = ToByteArray(r.SPZ, newPager.SPgZ.Length);
        newPager.Cond = r.Cond;
        newPager.Parent = newFixHdr;

        // Sektion hinzufügen
        newFixHdr.QUAVIDEXEspaPagerList.Add(newPager);
      }
      #endregion

      #region Seitenzählergruppen
      newFixHdr.QUAVIDEXEspaPagerGrpList.Clear();

      // Sektionen mit Seitenzählergruppen
      foreach (SYLELIA.System4000.QUAVIDEXExtProtPagerGrp r in fixHdr.QUAVIDEXExtProtPagerGrpList)
      {
        // neuer Datensatz für Sektion
        QUAVIDEXEspaPagerGrp newPagerGrp = new QUAVIDEXEspaPagerGrp();

        // Kenndaten ermitteln und füllen
        newPagerGrp.IndX = r.IndLfdNr;
        // Group info is sized to the new record's existing PagerGrpInfo length.
        newPagerGrp.PagerGrpInfo = ToUShortArray(r.GS, newPagerGrp.PagerGrpInfo.Length);
        newPagerGrp.Parent = newFixHdr;

        // Sektion hinzufügen
        newFixHdr.QUAVIDEXEspaPagerGrpList.Add(newPagerGrp);
      }
      #endregion

      #region Seitenzähler-Relationen mit Inclusive-Regelzeilen
      // Pager relations with inclusive rule lines also carry a reference count.
      newFixHdr.QUAVIDEXPagerRelation_NList.Clear();
      foreach (SYLELIA.System4000.QUAVIDEXPagerRuleRelation d in fixHdr.QUAVIDEXPagerRuleRelationList)
      {
        // neue Sektion
        System.Collections.ObjectModel.ObservableCollection<QUAVIDEXPagerRelation_N> n = newFixHdr.QUAVIDEXPagerRelation_NList;

        // neuen Datensatz anlegen
        QUAVIDEXPagerRelation_N n07 = new QUAVIDEXPagerRelation_N();

        // Werte erstellen
        n07.Key = d.Key;
        n07.LFDNr = d.LfdNr;
        n07.ID = d.ID;
        // The reference count is narrowed with Convert.ToByte, which throws OverflowException for
        // values outside 0–255, and is then stored as decimal text.
        n07.AnzVRef = Convert.ToByte(d.AnzVerweise).ToString();
        n07.Parent = newFixHdr;

        // Sektion hinzufügen
        n.Add(n07);
      }
      #endregion

      #region Seitenzähler-Relationen mit Exclusive-Regelzeilen
      newFixHdr.QUAVIDEXPagerRelation_BList.Clear();
      // The exclusive pager relations use the same conversion as the inclusive block above,
      // including the narrowed reference count.
      foreach (SYLELIA.System4000.QUAVIDEXPagerExclRelation d in fixHdr.QUAVIDEXPagerExclRelationList)
      {
        // neue Sektion
        System.Collections.ObjectModel.ObservableCollection<QUAVIDEXPagerRelation_B> b_ = newFixHdr.QUAVIDEXPagerRelation_BList;

        // neuen Datensatz anlegen
        QUAVIDEXPagerRelation_B b07 = new QUAVIDEXPagerRelation_B();

        // Werte erstellen
        b07.Key = d.Key;
        b07.LFDNr = d.LfdNr;
        b07.ID = d.ID;
        b07.AnzVRef = Convert.ToByte(d.AnzVerweise).ToString();
        b07.Parent = newFixHdr;

        // Sektion hinzufügen
        b_.Add(b07);
      }
      #endregion

      #region Seitenzählergruppenzuordnung
      newFixHdr.QUAVIDEXPagerGrpZuPagerList.Clear();
      foreach (SYLELIA.System4000.QUAVIDEXPagerGrpZuPager d in fixHdr.QUAVIDEXPagerGrpZuPagerList)
      {
        // neue Sektion
        System.Collections.ObjectModel.ObservableCollection<MelreTia.QUAVIDEXPagerGrpZuPager> z_ = newFixHdr.QUAVIDEXPagerGrpZuPagerList;

        // neuen Datensatz anlegen
        MelreTia.QUAVIDEXPagerGrpZuPager z07 = new MelreTia.QUAVIDEXPagerGrpZuPager();

        // Werte erstellen
        z07.Key = d.Key;
        // The source's GrpNr maps to PGrpNr on the new assignment record.
        z07.PGrpNr = d.GrpNr;
        z07.ID = d.ID;
        z07.Parent = newFixHdr;

        // Sektion hinzufügen
        z_.Add(z07);
      }
      #endregion

      #region Textschlüssel
      newFixHdr.QUAVIDEXTextTriggerList.Clear();

      // Sektionen mit Textschlüsseln
      foreach (SYLELIA.System4000.QUAVIDEXTextTrigger d in fixHdr.QUAVIDEXTextTriggerList)
      {
        // neuer Datensatz für Sektion
        MelreTia.QUAVIDEXTextTrigger b08 = new MelreTia.QUAVIDEXTextTrigger();

        // Kenndaten ermitteln und füllen
        b08.NumOTS = d.OTSNum;
        // The language is stored as the decimal text of its byte value.
        b08.Spr = ((byte)d.Language).ToString();
        b08.AnzObj = d.Count;
        b08.OTSLen = d.Length;
        // The object array is resized to the length of the new record's existing Obj array.
        b08.Obj = ToUShortArray(d.Obj, b08.Obj.Length);
        b08.Parent = newFixHdr;

        // Sektion hinzufügen
        newFixHdr.QUAVIDEXTextTriggerList.Add(b08);
      }
      #endregion

      #region Trigger-Relationen mit Inclusive-Regelzeilen
      // Trigger relations are copied field for field like the rule relations, into the _Q list for
      // inclusive lines.
      newFixHdr.QUAVIDEXTriggerRelation_QList.Clear();
      foreach (SYLELIA.System4000.QUAVIDEXTriggerRuleRelation d in fixHdr.QUAVIDEXTriggerRuleRelationList)
      {
        // neue Sektion
        System.Collections.ObjectModel.ObservableCollection<QUAVIDEXTriggerRelation_Q> q = newFixHdr.QUAVIDEXTriggerRelation_QList;

        // neuen Datensatz anlegen
        QUAVIDEXTriggerRelation_Q q09 = new QUAVIDEXTriggerRelation_Q();

        // Werte erstellen
        q09.Key = d.Key;
        q09.LFDNr = d.LfdNr;
        q09.ID = d.ID;
        q09.Parent = newFixHdr;

        // Sektion hinzufügen
        q.Add(q09);
      }
      #endregion

      #region Trigger-Relationen mit Exclusive-Regelzeilen
      // Exclusive trigger relations go into the _W list in the same way.
      newFixHdr.QUAVIDEXTriggerRelation_WList.Clear();
      foreach (SYLELIA.System4000.QUAVIDEXTriggerExclRelation d in fixHdr.QUAVIDEXTriggerExclRelationList)
      {
        // neue Sektion
        System.Collections.ObjectModel.ObservableCollection<QUAVIDEXTriggerRelation_W> w_ = newFixHdr.QUAVIDEXTriggerRelation_WList;

        // neuen Datensatz anlegen
        QUAVIDEXTriggerRelation_W w09 = new QUAVIDEXTriggerRelation_W();

        // Werte erstellen
        w09.Key = d.Key;
        w09.LFDNr = d.LfdNr;
        w09.ID = d.ID;
        w09.Parent = newFixHdr;

        // Sektion hinzufügen
        w_.Add(w09);
      }
      #endregion

      #region Protokoll
      // Exactly one protocol record is written, whatever the source lists contained.
      newFixHdr.QUAVIDEXEspaKonfigList.Clear();
      QUAVIDEXEspaKonfig konfig = new QUAVIDEXEspaKonfig();
      // The protocol code is derived from the item's ModTyp through MapProtocolCode and stored as
      // text.
      konfig.Protokoll = MapProtocolCode(this.GlobalItem.ModTyp).ToString();
      newFixHdr.QUAVIDEXEspaKonfigList.Add(konfig);
      #endregion

      #region Allgemeine Einstellungen
      // This list is also rebuilt from scratch, so earlier general settings never survive a save.
      newFixHdr.QUAVIDEXAllgemeinList.Clear();
      System.Collections.ObjectModel.ObservableCollection<QUAVIDEXAllgemein> allgemeinListe = newFixHdr.QUAVIDEXAllgemeinList;
      QUAVIDEXAllgemein allgemein = new QUAVIDEXAllgemein();
      // The general settings also carry exactly one record, whose protocol code is looked up from
      // the item's manufacturer and protocol.
      allgemein.Protokoll = FindProtocolCode(this.GlobalItem.Hersteller, this.GlobalItem.QuadanorProtokoll).ToString();
      allgemeinListe.Add(allgemein);
      #endregion

      // Header serialisieren und ins Gerät schreiben
      newFixHdr.KDF = Singletons.ResourceStrings.GetString(70825);
      // The header is serialized with little-endian byte order into the buffer that is sent to the
      // device.
      byte[] configData = Singletons.ExportWriter3.GetInstance().SerializeToBytes(newFixHdr, SYLELIA.EndianBitConverter.Little);
      // The transfer gets the serialized bytes, a resource string and a hardware type cast from
      // the constant table.
      new DeviceTransfer(this).WriteConfiguration(configData, Singletons.ResourceStrings.GetString(70842), (EspaProgWin.Transfer.DeviceVersionInfo.HardwareType)CoreHelpers.ConstantValues.GetValue(119552));
    }
  }
}
