/*
 * Holds one protocol's settings: its name, number, EspaEingabeProtokoll byte, logo file names, and
 * for eight device types both the raw default header bytes and a FixHeaderClass parsed from them.
 * All the work happens in the constructor. For each device type in turn, it empties the shared
 * FixHeaderRegistry singleton, registers a fresh FixHeaderClass, and lets the HeaderPatcher
 * singleton fill it from a little-endian reader over a copy of the bytes. Because the registry is
 * shared, building a provider drops any header it held before and leaves it empty. ToString yields
 * the protocol name.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using SYLELIA;
using SYLELIA.System4000;
using Singletons;

namespace System4000
{
  // Wird neue Felder, Properties, hinzugefügt, muss diese auch in den Konstruktor aufgenommen werden.
  public class ProtocolProvider
  {
    /// <summary>
    /// Builds one protocol entry. It keeps the raw default header bytes for each device type and
    /// parses each of them into its own FixHeaderClass. The PRIRORIO info also supplies the logo names.
    /// Per the note above the class, any new field must be set here as well.
    /// </summary>
    public ProtocolProvider(string _protocol,
  string _nummer,
  TextToKDF.DefaultKDFInfo _defaultKDFData_PRIRORIO,
  TextToKDF.DefaultKDFInfo _defaultKDFData_FAT,
  TextToKDF.DefaultKDFInfo _defaultKDFData_WELVIREL,
  TextToKDF.DefaultKDFInfo _defaultKDFData_FBF_OE,
  TextToKDF.DefaultKDFInfo _defaultKDFData_ABT,
  TextToKDF.DefaultKDFInfo _defaultKDFData_FDA,
  TextToKDF.DefaultKDFInfo _defaultKDFData_GMT,
  TextToKDF.DefaultKDFInfo _defaultKDFData_UPC,
  byte _espaEingabeProtokoll)
    {
      // If either string is null or empty, or any of the eight DefaultKDFInfo arguments is null,
      // this empty branch runs and nothing is assigned. Every property then keeps its default
      // (null, and 0 for EspaEingabeProtokoll), and ToString returns null. _espaEingabeProtokoll
      // takes no part in this check.
      if (_protocol == null || _protocol == string.Empty || _nummer == null || _nummer == string.Empty || _defaultKDFData_PRIRORIO == null || _defaultKDFData_FAT == null || _defaultKDFData_WELVIREL == null || _defaultKDFData_FBF_OE == null || _defaultKDFData_ABT == null || _defaultKDFData_FDA == null || _defaultKDFData_GMT == null || _defaultKDFData_UPC == null)
      {
      }
      else
      {
        #region ProtocolProvider initialisieren

        EspaEingabeProtokoll = _espaEingabeProtokoll;

        Name = _protocol;
        Nummer = _nummer;
        // Both logo names come only from the PRIRORIO info; the other seven infos supply just
        // their header bytes. For a logoFileName of img\logo.bmp this gives logo.bmp here and logo
        // on the next line.
        LogoName_WithExtension = Path.GetFileName(_defaultKDFData_PRIRORIO.logoFileName);
        LogoName_WithoutExtension = Path.GetFileNameWithoutExtension(_defaultKDFData_PRIRORIO.logoFileName);

        // The raw blocks are stored as received and are the sources for the parsing below, which
        // handles them in the same order: PRIRORIO, FAT, WELVIREL, FBF_OE, ABT, FDA, GMT, UPC.
        DefaultFixHeaderClass_PRIRORIO = _defaultKDFData_PRIRORIO.defaultKDFData;
        DefaultFixHeaderClass_FAT = _defaultKDFData_FAT.defaultKDFData;
        DefaultFixHeaderClass_WELVIREL = _defaultKDFData_WELVIREL.defaultKDFData;
        DefaultFixHeaderClass_FBF_OE = _defaultKDFData_FBF_OE.defaultKDFData;
        DefaultFixHeaderClass_ABT = _defaultKDFData_ABT.defaultKDFData;
        DefaultFixHeaderClass_FDA = _defaultKDFData_FDA.defaultKDFData;
        DefaultFixHeaderClass_GMT = _defaultKDFData_GMT.defaultKDFData;
        DefaultFixHeaderClass_UPC = _defaultKDFData_UPC.defaultKDFData;


        // Die beiden Erstellungen der "FixHeaderClass" sind wichtig, da sonst die alten undokumentierten angaben beim pEQU9-Item kaputt gehen.
        // PRIRORIO analysieren
        FixHeaderClass _fixHeader = new FixHeaderClass();
        // Emptying the shared registry first means that while LoadFromStream runs, the registry
        // holds only the header about to be filled, not one left from an earlier device type or an
        // earlier provider.
        FixHeaderRegistry.GetInstance().Headers.Clear();

        EndianBinaryReader _binaryReader;
        // ToArray copies the default bytes, so whatever the stream does cannot touch the
        // ReadOnlyCollection held in DefaultFixHeaderClass_PRIRORIO. The blocks are always read as
        // little-endian.
        _binaryReader = new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(DefaultFixHeaderClass_PRIRORIO.ToArray(), true), true);
        // The header is registered before it is loaded, so it is already in the registry while
        // HeaderPatcher reads into it.
        FixHeaderRegistry.GetInstance().Headers.Add(_fixHeader);
        // HeaderPatcher fills _fixHeader in place from the reader; the object stored in the
        // property on the following line is that same instance.
        HeaderPatcher.GetInstance().LoadFromStream(_binaryReader, _fixHeader);

        FixHeaderClass_PRIRORIO = _fixHeader;

        // FAT analysieren
        _fixHeader = new FixHeaderClass();
        // A new FixHeaderClass and a new reader are made for every device type, so the eight
        // parsed headers are separate objects. Filling the old _fixHeader again instead would make
        // all eight properties point to one header holding only the last block.
        FixHeaderRegistry.GetInstance().Headers.Clear();

        _binaryReader = new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(DefaultFixHeaderClass_FAT.ToArray(), true), true);
        FixHeaderRegistry.GetInstance().Headers.Add(_fixHeader);
        HeaderPatcher.GetInstance().LoadFromStream(_binaryReader, _fixHeader);

        FixHeaderClass_FAT = _fixHeader;

        // WELVIREL analysieren
        _fixHeader = new FixHeaderClass();
        FixHeaderRegistry.GetInstance().Headers.Clear();

        _binaryReader = new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(DefaultFixHeaderClass_WELVIREL.ToArray(), true), true);
        FixHeaderRegistry.GetInstance().Headers.Add(_fixHeader);
        HeaderPatcher.GetInstance().LoadFromStream(_binaryReader, _fixHeader);

        FixHeaderClass_WELVIREL = _fixHeader;

        // FBF oe analysieren
        _fixHeader = new FixHeaderClass();
        FixHeaderRegistry.GetInstance().Headers.Clear();

        _binaryReader = new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(DefaultFixHeaderClass_FBF_OE.ToArray(), true), true);
        FixHeaderRegistry.GetInstance().Headers.Add(_fixHeader);
        HeaderPatcher.GetInstance().LoadFromStream(_binaryReader, _fixHeader);

        FixHeaderClass_FBF_OE = _fixHeader;


        // ABT analysieren
        _fixHeader = new FixHeaderClass();
        FixHeaderRegistry.GetInstance().Headers.Clear();

        _binaryReader = new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(DefaultFixHeaderClass_ABT.ToArray(), true), true);
        FixHeaderRegistry.GetInstance().Headers.Add(_fixHeader);
        HeaderPatcher.GetInstance().LoadFromStream(_binaryReader, _fixHeader);

        FixHeaderClass_ABT = _fixHeader;

        // FDA analysieren
        _fixHeader = new FixHeaderClass();
        FixHeaderRegistry.GetInstance().Headers.Clear();

        _binaryReader = new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(DefaultFixHeaderClass_FDA.ToArray(), true), true);
        FixHeaderRegistry.GetInstance().Headers.Add(_fixHeader);
        HeaderPatcher.GetInstance().LoadFromStream(_binaryReader, _fixHeader);

        FixHeaderClass_FDA = _fixHeader;

        // GMT analysieren
        _fixHeader = new FixHeaderClass();
        FixHeaderRegistry.GetInstance().Headers.Clear();

        _binaryReader = new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(DefaultFixHeaderClass_GMT.ToArray(), true), true);
        FixHeaderRegistry.GetInstance().Headers.Add(_fixHeader);
        HeaderPatcher.GetInstance().LoadFromStream(_binaryReader, _fixHeader);

        FixHeaderClass_GMT = _fixHeader;

        // UPC analysieren
        _fixHeader = new FixHeaderClass();
        FixHeaderRegistry.GetInstance().Headers.Clear();

        _binaryReader = new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(DefaultFixHeaderClass_UPC.ToArray(), true), true);
        FixHeaderRegistry.GetInstance().Headers.Add(_fixHeader);
        HeaderPatcher.GetInstance().LoadFromStream(_binaryReader, _fixHeader);

        FixHeaderClass_UPC = _fixHeader;
        // This final clear leaves the shared registry empty once construction ends, so the UPC
        // header is not kept there. The parsed headers live on only in this object's properties.
        FixHeaderRegistry.GetInstance().Headers.Clear();

        #endregion
      }
    }

    #region Private Felder

    /// <summary>
    /// Set only by the constructor, and the text that ToString returns.
    /// </summary>
    public string Name { get; private set; }
    /// <summary>
    /// These blocks have public setters, but assigning a new block later does not re-parse the
    /// matching FixHeaderClass_ property; those are filled only in the constructor.
    /// </summary>
    public ReadOnlyCollection<byte> DefaultFixHeaderClass_PRIRORIO { get; set; }
    public ReadOnlyCollection<byte> DefaultFixHeaderClass_FAT { get; set; }
    public ReadOnlyCollection<byte> DefaultFixHeaderClass_WELVIREL { get; set; }
    public ReadOnlyCollection<byte> DefaultFixHeaderClass_FBF_OE { get; set; }
    public ReadOnlyCollection<byte> DefaultFixHeaderClass_ABT { get; set; }
    public ReadOnlyCollection<byte> DefaultFixHeaderClass_FDA { get; set; }
    public ReadOnlyCollection<byte> DefaultFixHeaderClass_GMT { get; set; }
    public ReadOnlyCollection<byte> DefaultFixHeaderClass_UPC { get; set; }

    /// <summary>
    /// One parsed header per device type, each filled from the Default block with the same suffix.
    /// They stay null if the constructor's guard skipped initialization.
    /// </summary>
    public FixHeaderClass FixHeaderClass_PRIRORIO { get; set; }
    public FixHeaderClass FixHeaderClass_FAT { get; set; }
    public FixHeaderClass FixHeaderClass_WELVIREL { get; set; }
    public FixHeaderClass FixHeaderClass_FBF_OE { get; set; }
    public FixHeaderClass FixHeaderClass_ABT { get; set; }
    public FixHeaderClass FixHeaderClass_FDA { get; set; }
    public FixHeaderClass FixHeaderClass_GMT { get; set; }
    public FixHeaderClass FixHeaderClass_UPC { get; set; }



    public string Nummer { get; private set; }
    /// <summary>
    /// Copied from the constructor argument as it is, with no check on its value.
    /// </summary>
    public byte EspaEingabeProtokoll { get; private set; }
    public string LogoName_WithoutExtension { get; private set; }
    public string LogoName_WithExtension { get; private set; }
    #endregion Private Felder

    #region Overrides
    /// <summary>
    /// Returns Name, so wherever this object is turned into text the protocol name appears. The
    /// result is null when the constructor skipped initialization.
    /// </summary>
    public override string ToString()
    {
      return Name;
    }
    #endregion Overrides
  }
}
