namespace SYLELIA.System4000
{
    /// <summary>
    /// The structure names NameOfAllStructuresClass pairs with the data-field idents. Their texts
    /// are not part of the source; each name stands for itself.
    /// </summary>
    public static class ExtraClass
    {
        public static readonly string nomePilastras = nameof(nomePilastras);
        public static readonly string nomeTubulao = nameof(nomeTubulao);
        public static readonly string nomeEstacas = nameof(nomeEstacas);
        public static readonly string nomeParaGroupLoad = nameof(nomeParaGroupLoad);
        public static readonly string nomeConductOut = nameof(nomeConductOut);
        public static readonly string nomeErroConcreto = nameof(nomeErroConcreto);
        public static readonly string nomeSapataAPI = nameof(nomeSapataAPI);
        public static readonly string nomeLinhaEstaca = nameof(nomeLinhaEstaca);
        public static readonly string nomeLequilibrioBlocoAptEstaca = nameof(nomeLequilibrioBlocoAptEstaca);
        public static readonly string nomeCargasEstaca = nameof(nomeCargasEstaca);
        public static readonly string nomeForcas7501 = nameof(nomeForcas7501);
        public static readonly string nomeBarra = nameof(nomeBarra);
        public static readonly string nomeVao = nameof(nomeVao);
        public static readonly string nomeApB = nameof(nomeApB);
        public static readonly string nomeCapB = nameof(nomeCapB);
        public static readonly string nomeProg = nameof(nomeProg);
        public static readonly string nomeProgInter = nameof(nomeProgInter);
        public static readonly string nomeAprPilastras = nameof(nomeAprPilastras);
        public static readonly string nomeResinas = nameof(nomeResinas);
        public static readonly string nomeForcasEst = nameof(nomeForcasEst);
        public static readonly string nomeLajes = nameof(nomeLajes);
        public static readonly string nomeElemV = nameof(nomeElemV);
        public static readonly string nome_X_ = nameof(nome_X_);
        public static readonly string noneDesenhaGrid = nameof(noneDesenhaGrid);
        public static readonly string nomeImprDoc = nameof(nomeImprDoc);
        public static readonly string nomeExportaRevit = nameof(nomeExportaRevit);
        public static readonly string nomeExportaOCC = nameof(nomeExportaOCC);
        public static readonly string nomeVerificaElementos = nameof(nomeVerificaElementos);
        public static readonly string nomeDimensionamentoLaje = nameof(nomeDimensionamentoLaje);
        public static readonly string nomeSemiEstaca = nameof(nomeSemiEstaca);
        public static readonly string nomeEstaca = nameof(nomeEstaca);
        public static readonly string nomeBlockAptEstaca = nameof(nomeBlockAptEstaca);
        public static readonly string nomeCargasNaCapB = nameof(nomeCargasNaCapB);
        public static readonly string nomeTerminacaoCapB = nameof(nomeTerminacaoCapB);
        public static readonly string nomeIncremTotalEstr = nameof(nomeIncremTotalEstr);
        public static readonly string nomeM1 = nameof(nomeM1);
        public static readonly string nomeTrechosUpdateTitulos = nameof(nomeTrechosUpdateTitulos);
        public static readonly string nomeCValori = nameof(nomeCValori);
        public static readonly string nomeGRValUser = nameof(nomeGRValUser);
        public static readonly string nomeM2 = nameof(nomeM2);
        public static readonly string nomeTrechosLabel = nameof(nomeTrechosLabel);
        public static readonly string nomeTrechosBars = nameof(nomeTrechosBars);
        public static readonly string nomeTrechosReturnBars = nameof(nomeTrechosReturnBars);
        public static readonly string nomeTrechosStretches = nameof(nomeTrechosStretches);
        public static readonly string nomeTrechosHyperLinks = nameof(nomeTrechosHyperLinks);
        public static readonly string nomeTrechosColumns = nameof(nomeTrechosColumns);
        public static readonly string nomeTrechosShear = nameof(nomeTrechosShear);
        public static readonly string nomeTrechosAlternativeColumns = nameof(nomeTrechosAlternativeColumns);
        public static readonly string nomeTrechosUser56 = nameof(nomeTrechosUser56);
        public static readonly string nomeTrechosUser57 = nameof(nomeTrechosUser57);
        public static readonly string nomeTrechosUser58 = nameof(nomeTrechosUser58);
        public static readonly string nomeTrechosUser59 = nameof(nomeTrechosUser59);
        public static readonly string nomeTrechosUser60 = nameof(nomeTrechosUser60);
        public static readonly string nomeTrechosUser61 = nameof(nomeTrechosUser61);
        public static readonly string nomeTrechosUser62 = nameof(nomeTrechosUser62);
        public static readonly string nomeTrechosUser63 = nameof(nomeTrechosUser63);
        public static readonly string nomeElementoDialog = nameof(nomeElementoDialog);
        public static readonly string nomeGridHeaderHandler = nameof(nomeGridHeaderHandler);
        public static readonly string nomeTN5 = nameof(nomeTN5);
        public static readonly string nomeListagemEnviarParaForms = nameof(nomeListagemEnviarParaForms);
        public static readonly string nomeENP = nameof(nomeENP);
        public static readonly string nomEXLog = nameof(nomEXLog);
    }
}
