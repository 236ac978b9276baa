/*
 * Fills a GMT4000Window.DataSet in place with a request chosen by the dataset's own operation_nf
 * value. The single static method first asks DataSetHelper.IsRequired and, only if that is true,
 * sets the page-id, reload and page-1 flags through PageHelper. It then switches on the operation
 * and, for the matching case, writes a target device, a command looked up by name, a gInfo
 * parameter and PageHelper's current variant. Most cases also set page flags again and write
 * component-number and localisation texts fetched from StringHelper's table. No state is kept
 * here: everything read comes from the static helpers at call time, and everything written goes
 * into the passed dataset.
 */
using SYLELIA.System4000;
using Microsoft.Win32;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        #region DataSetResult_Write

        /// <summary>
        /// Returns nothing, so the caller sees the result only through the dataset's fields. Every
        /// setter receives the same object, so within a case the later call wins if two calls write
        /// the same field. The page flags are the case where this can matter, since they are
        /// written both before the switch and inside many cases.
        /// </summary>
        public static void SetOperation_NF(GMT4000Window.DataSet DataSetItem_Forwad)
        {
            // When IsRequired returns false, nothing is written, not even the page flags, and the
            // dataset stays exactly as the caller passed it.
            if (DataSetHelper.IsRequired(DataSetItem_Forwad))
            {
                // These flags are set before the operation is examined, so they are applied even
                // when the operation value matches no case below.
                PageHelper.SetPageId(DataSetItem_Forwad, true);
                PageHelper.SetPageReload(DataSetItem_Forwad, true);

                // Page-1 is forced to true here. The Service cases further down may replace it
                // with PageHelper.getPage1Service(), if both setters write the same field.
                PageHelper.SetPage1(DataSetItem_Forwad, true);

                // Both the value from operation_nf and each case label are cast to byte, so
                // matching compares byte values. There is no default branch. An operation with no
                // matching label leaves the dataset with only the three flags set above, and with
                // no device, command, parameter or variant.
                switch ((byte)DataSetHelper.operation_nf(DataSetItem_Forwad))
                {
                    // Only this case targets gInfo.CBDEV_AUSW, uses the "ANZEIGE_ANFORDERN"
                    // command and passes a fixed parameter of 0. Every later case targets
                    // gInfo.CBDEV_IDANZ_U and passes a gInfo constant as the parameter.
                    case (byte)OperationEnum_NF.NF_Doctor:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_AUSW);
                        // The command value is resolved from its name text on every call, so this
                        // literal must match a name that EnumBedienBefehlByName_t_Alt_ByName
                        // knows. The same holds for the "NEXT_PAGE_DIR" and "NEXT_PAGE_RETURN"
                        // literals below.
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("ANZEIGE_ANFORDERN"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, 0);
                        // PageHelper.getVariant() is read when the case runs, so the dataset
                        // carries whatever variant PageHelper holds at that moment. Every case
                        // that sets a command also sets the variant right after it.
                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());
                        break;
                    // The KOMP, STUFE and DSP cases differ only in the gInfo parameter constant.
                    // None of them writes a component number or localisation, and none repeats the
                    // page-flag calls.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_KOMP:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CKOMPRESSOR_IDAS);
                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());
                        break;
                    // Same layout as the KOMP case above, with gInfo.CSTUFE_IDAS as the parameter.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_STUFE:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CSTUFE_IDAS);
                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());
                        break;
                    // Same layout again, with gInfo.CDSP_IDAS as the parameter.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_DSP:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CDSP_IDAS);
                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());
                        break;
                    // From this case through NEXT_KANAL, the class's own SetPage1 and
                    // SetPageReload are called with true after the variant is set. This is in
                    // addition to the PageHelper calls made before the switch.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_DIGV:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CTREIBER_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        // These two calls come after SetVariant and before SetComponentNumber;
                        // each of the following Doctor cases repeats that order.
                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        // This component number uses the string id GMT4000_PR01145, the same id
                        // that NF_Service_ANZEIGE_HASTUFETB writes as its localisation further
                        // down.
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01145));
                        break;
                    // NEXT_LLD writes a component number (GMT4000_PR01098) but no localisation,
                    // unlike the LLD_I and LLD_O cases that follow.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_LLD:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CLLD_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01098));
                        break;
                    // The LLD_I_S1 and LLD_I_S2 cases form a pair: same command and page flags,
                    // distinct parameter constants. Each writes its own component-number and
                    // localisation ids.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_LLD_I_S1:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CLLD_I_S1_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01044));
                        // Localisation is written after the component number in every case that
                        // sets both. Both are plain strings fetched by id from StringHelper.
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01061));
                        break;
                    // The S2 counterpart of the case above, using parameter gInfo.CLLD_I_S2_IDAS
                    // and string ids LLD01045 and GMT4000_PR01074.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_LLD_I_S2:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CLLD_I_S2_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01045));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01074));
                        break;
                    // The six LLD_O cases share one layout; only the parameter constant and the
                    // two string ids change. Each S1 and S2 case has its own component-number id,
                    // LLD01046 through LLD01053 in case order.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_LLD_O_S1:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CLLD_O_S1_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01046));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01066));
                        break;
                    // Pairs with LLD_O_S1 above. Its localisation id, LLD01067, is distinct from
                    // the S1 case's LLD01066.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_LLD_O_S2:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CLLD_O_S2_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01047));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01067));
                        break;
                    // The DIA pair also keeps distinct localisation ids, LLD01068 for S1 and
                    // LLD01069 for S2.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_LLD_O_S1_DIA:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CLLD_O_S1_DIA_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01048));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01068));
                        break;
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_LLD_O_S2_DIA:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CLLD_O_S2_DIA_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01049));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01069));
                        break;
                    // The AN pair writes the same localisation id, LLD01064, for both S1 and S2.
                    // Only the parameter constant and the component number tell the two requests
                    // apart.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_LLD_O_S1_AN:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CLLD_O_S1_AN_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01050));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01064));
                        break;
                    // Same localisation id LLD01064 as the S1 case above, with component id
                    // LLD01051 and parameter gInfo.CLLD_O_S2_AN_IDAS.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_LLD_O_S2_AN:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CLLD_O_S2_AN_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01051));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01064));
                        break;
                    // Likewise, the DI pair shares localisation id LLD01060 and differs only by
                    // component number and parameter constant.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_LLD_O_S1_DI:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CLLD_O_S1_DI_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01052));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01060));
                        break;
                    // The S2 counterpart of the DI case above, using component id LLD01053 and
                    // parameter gInfo.CLLD_O_S2_DI_IDAS.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_LLD_O_S2_DI:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CLLD_O_S2_DI_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01053));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD01060));
                        break;
                    // NEXT_KANAL is the only case whose component number comes from
                    // ServiceHelper.getKanalComponentNumber() rather than a fixed string id. Its
                    // text therefore depends on ServiceHelper's state at call time. It writes no
                    // localisation.
                    case (byte)OperationEnum_NF.NF_Doctor_NEXT_KANAL:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CKANAL_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, true);
                        SetPageReload(DataSetItem_Forwad, true);

                        SetComponentNumber(DataSetItem_Forwad, ServiceHelper.getKanalComponentNumber());

                        break;
                    // From here on, the Service cases take page-1 and reload from PageHelper's
                    // service getters rather than the literal true used by the Doctor cases.
                    // Whatever those getters return is written after the true values set before
                    // the switch.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_HASTUFE:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CHASTUFE_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        // HASTUFE writes only a component number (GMT4000_PR01139) and no
                        // localisation, unlike the two HASTUFE battery cases that follow.
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01139));
                        break;
                    // HASTUFEMB and HASTUFETB share component id S302. They differ by parameter
                    // constant and by localisation id: GMT4000_PR01144 for MB, GMT4000_PR01145 for
                    // TB.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_HASTUFEMB:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CHASTUFE_M_BATT_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.S302));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01144));
                        break;
                    // The counterpart of HASTUFEMB, using parameter gInfo.CHASTUFE_S_BATT_IDAS and
                    // localisation GMT4000_PR01145.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_HASTUFETB:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CHASTUFE_S_BATT_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.S302));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01145));
                        break;
                    // The M and S cases for CPU, BD, WIFI, MODEM and IF follow one pattern. Each
                    // pair shares a component-number id; the M case writes localisation
                    // GMT4000_PR01027 and the S case GMT4000_PR01029. Apart from that, only the
                    // gInfo parameter constant differs.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_CPUM:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CONLINE_M_CPU_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        // Both CPU cases use component id CPUSW_PR01054.
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.CPUSW_PR01054));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01027));

                        break;
                    // S counterpart of CPUM: parameter gInfo.CONLINE_S_CPU_IDAS with localisation
                    // GMT4000_PR01029.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_CPUS:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CONLINE_S_CPU_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.CPUSW_PR01054));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01029));

                        break;
                    // Both BD cases use component id LLD_04008.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_BDM:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CONLINE_M_BD_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD_04008));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01027));

                        break;
                    // S counterpart of BDM: parameter gInfo.CONLINE_S_BD_IDAS with localisation
                    // GMT4000_PR01029.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_BDS:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CONLINE_S_BD_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.LLD_04008));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01029));
                        break;
                    // Both WIFI cases use component id id_09000.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_WIFIM:
                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CONLINE_M_WIFI_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.id_09000));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01027));
                        break;
                    // S counterpart of WIFIM: parameter gInfo.CONLINE_S_WIFI_IDAS with
                    // localisation GMT4000_PR01029.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_WIFIS:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CONLINE_S_WIFI_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.id_09000));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01029));
                        break;
                    // Both MODEM cases use component id GEN_PR00116.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_MODEMM:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CONLINE_M_MODEM_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GEN_PR00116));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01027));
                        break;
                    // S counterpart of MODEMM: parameter gInfo.CONLINE_S_MODEM_IDAS with
                    // localisation GMT4000_PR01029.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_MODEMS:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CONLINE_S_MODEM_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GEN_PR00116));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01029));
                        break;
                    // Both IF cases use component id ONLINE_04015.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_IFM:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CONLINE_M_IF_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.ONLINE_04015));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01027));
                        break;
                    // S counterpart of IFM: parameter gInfo.CONLINE_S_IF_IDAS with localisation
                    // GMT4000_PR01029.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_IFS:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CONLINE_S_IF_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.ONLINE_04015));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.GMT4000_PR01029));
                        break;
                    // MA stands alone with its own ids: component EA1001 and localisation MSG002.
                    // It still uses the service page-flag getters like the pairs above.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_MA:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_DIR"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CMASCHINENANLAGE_IDAS);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());
                        SetComponentNumber(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.EA1001));
                        SetLocalisation(DataSetItem_Forwad, StringHelper.getString((int)StringHelper.string_e.MSG002));
                        break;                                
                    // The last three cases send "NEXT_PAGE_RETURN" rather than "NEXT_PAGE_DIR" and
                    // pass gInfo constants without the _IDAS suffix. They write neither component
                    // number nor localisation, so those fields are not touched by them.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_MANUFACTURER:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_RETURN"));
                        // gInfo.CHERSTELLER is the only value that distinguishes this request from
                        // the two cases below.
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CHERSTELLER);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());

                        break;
                    // Same layout as the MANUFACTURER case, with gInfo.CBETREIBER as the
                    // parameter.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_HOSTILE:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_RETURN"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CBETREIBER);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());

                        break;
                    // Same layout again, with gInfo.CNOTIFIKATION as the parameter. This is the
                    // final case; any other operation value falls through the switch without a
                    // write.
                    case (byte)OperationEnum_NF.NF_Service_ANZEIGE_NOTIFIKATION:

                        SetBedienbefehl1Doctor(DataSetItem_Forwad, gInfo.CBDEV_IDANZ_U);
                        SetBedienbefehl1Befehl(DataSetItem_Forwad, EnumBedienBefehlByName_t_Alt_ByName("NEXT_PAGE_RETURN"));
                        SetBedienbefehl1Parameter(DataSetItem_Forwad, gInfo.CNOTIFIKATION);

                        SetVariant(DataSetItem_Forwad, PageHelper.getVariant());

                        SetPage1(DataSetItem_Forwad, PageHelper.getPage1Service());
                        SetPageReload(DataSetItem_Forwad, PageHelper.getPageReloadService());

                        break;
                }
            }
        }

        #endregion DataSetResult_Write
    }
}
