/*
 * Wraps an ActiveX command bars control: it holds integer command ids, builds toolbar buttons,
 * labels, popups, ribbon bars and status bar panes, and turns control clicks into one Execute
 * event. The constructor stores the control and assigns the image manager. When asked, it also
 * creates one docked bar, kept in fCommandBar, which becomes the default target for new controls.
 * The Adicionar overloads without a CommandBar argument, the CommandBar property and AddRibbonBar
 * all depend on that default bar, so they only work when the constructor ran ConfigurarMenu. Each
 * added control carries one of the constants below as its Id. Clicks come back through
 * fAxCommandBars_Execute as MenuInfoEventArgs holding that Id, and the Set/Get helpers find a
 * control again by the same Id.
 */
using System;
using AxXtremeCommandBars;
using XtremeCommandBars;

namespace Garlavel
{
    /// <summary>
    /// Each instance binds to one AxCommandBars control, while the const ids below are reached
    /// through the type name and need no instance.
    /// </summary>
    public class MenuInfo
    {
        /// <summary>
        /// Sits outside the numeric ranges used by the command ids that follow, so it cannot be
        /// mistaken for one of them by value.
        /// </summary>
        public const int ID_LogoPrincipal = 1200;

        /// <summary>
        /// Command ids grouped by prefix. Only the int value reaches the bars and
        /// MenuInfoEventArgs, so Execute subscribers compare against these constants. Values inside
        /// a group are not consecutive (Cad_Rapido_Pes_Fisica is 190, listed between 8 and 9), so a
        /// new id must be checked against every group in this class, not just its neighbours.
        /// </summary>
        public const int Cad_Novo = 1;
        public const int Cad_Cancelar = 2;
        public const int Cad_Gravar = 3;
        public const int Cad_Deletar = 4;
        public const int Cad_Listar = 5;
        public const int Cad_Selecionar = 6;
        public const int Cad_OffLine = 7;
        public const int Cad_Fotografia = 8;
        public const int Cad_Rapido_Pes_Fisica = 190;
        public const int Cad_Permissoes = 9;
        public const int Cad_Expandir = 10;
        public const int Cad_Minimizar = 11;
        public const int Cad_Editar = 12;
        public const int Cad_Pesquisa = 14;
        public const int Cad_Copiar = 124;
        public const int Cad_Limpar = 164;
        public const int Cad_Distribuir = 178;
        public const int Cad_Contrato = 13;
        public const int Cad_TrocarCliente = 168;
        public const int Cad_TrocarFornecedor = 173;
        public const int Cad_TrocarFuncionario = 222;
        public const int Cad_NFE = 15;
        public const int Cad_NFE_ChaveAcesso = 69;
        public const int Cad_NFE_Consultar = 18;
        public const int Cad_NFE_Cancelar = 16;
        public const int Cad_NFE_Inutilizar = 66;
        public const int Cad_NFE_Danfe = 89;
        public const int Cad_NFE_Enviar = 17;
        public const int Cad_NFE_Salvar_TXT = 68;
        public const int Cad_NFE_EMail = 19;
        public const int Cad_NFE_CartaCorrecao = 205;
        public const int Cad_NFE_Manifestacao = 226;

        /// <summary>
        /// Ope_ ids share one number space with every other prefix. A click handler sees only the
        /// int, so the prefix scopes nothing at run time.
        /// </summary>
        public const int Ope_Cabecalho = 20;
        public const int Ope_Produtos = 21;
        public const int Ope_Pagamentos = 22; 
        public const int Ope_Parcelas = 64;
        public const int Ope_Carregar = 23;
        public const int Ope_Salvar = 24;
        public const int Ope_Coletor = 25;
        public const int Ope_Orcamentos = 26;
        public const int Ope_Devolucao = 169;
        public const int Ope_Desmembrar = 180;
        public const int Ope_Notas = 27;
        public const int Ope_NotasDiferenca = 179;
        public const int Ope_Simix = 192;
        public const int Ope_OS = 155;
        public const int Ope_Pedidos = 28;
        public const int Ope_Trocas = 29;
        public const int Ope_Retornos = 30;
        public const int Ope_Recebimento = 31;
        public const int Ope_Ajuste = 32;
        public const int Ope_Retirada = 33;
        public const int Ope_Compensacao = 34;
        public const int Ope_ProdutoIndividual = 35;
        public const int Ope_Clientes = 36;
        public const int Ope_Fornecedores = 37;
        public const int Ope_ImprimirEtiquetas = 38;
        public const int Ope_FilaEtiquetas = 39;
        public const int Ope_Selecao = 65;
        public const int Ope_MarcarTodos = 41;
        public const int Ope_DesmarcarTodos = 42;
        public const int Ope_InverterMarcacao = 43;
        public const int Ope_ListaPrecos = 44;
        public const int Ope_Layout = 45;
        public const int Ope_Preco = 177;
        public const int Ope_PrecoVenda = 46;
        public const int Ope_PrecoCompra = 47;
        public const int Ope_PrecoCusto = 48;
        public const int Ope_PrecoWeb = 49;
        public const int Ope_Tabelas = 50;
        public const int Ope_Manutencao = 51;
        public const int Ope_Reajustes = 52;
        public const int Ope_Sincronizar = 175;
        public const int Ope_Composicao = 53;
        public const int Ope_Manufatura = 54;
        public const int Ope_Insuficiencia = 55;
        public const int Ope_ConsultaComposicao = 56;
        public const int Ope_Mostrar = 57;
        public const int Ope_Contagem = 58;
        public const int Ope_ContagemTotalParcial = 59;
        public const int Ope_Relatorio = 60;
        public const int Ope_Historico = 61;
        public const int Ope_Importar = 62;
        public const int Ope_ImportarMovimentos = 40;
        public const int Ope_Status = 40;
        public const int Ope_Exportar = 63;
        public const int Ope_ImportarCAD = 127;
        public const int Ope_EnviarMensagem = 128;
        public const int Ope_ReceberMensagem = 129;
        public const int Ope_Atualizar = 130;
        public const int Ope_Bloquear = 131;
        public const int Ope_SituacoesOS = 156;
        public const int Ope_HistoricoSituacoesOS = 158;
        public const int Ope_ObjetosOS = 157;
        public const int Ope_GarantiasOS = 159;
        public const int Ope_Garantia_Fabrica = 161;
        public const int Ope_Garantia_Servico = 162;
        public const int Ope_Garantia_Outras = 163;
        public const int Ope_Auditoria = 185;
        public const int Ope_ManutReducaoZ = 204;

        /// <summary>
        /// Con_ ids are spread between 67 and 250 rather than forming a block. Any free number in
        /// that space may be used, as long as it is not taken by another prefix.
        /// </summary>
        public const int Con_ConsultaPersonalizada = 176;
        public const int Con_Selecao = 70;
        public const int Con_Resultado = 71;
        public const int Con_Grafico = 72;
        public const int Con_Resumo = 73;
        public const int Con_Imprimir = 74;
        public const int Con_ImprimirPadrao = 88;
        public const int Con_ImprimirOS = 160;
        public const int Con_ImprimirCliente = 209;
        public const int Con_ImprimirProducao = 228;
        public const int Con_ImprimirRelatorio = 231;
        public const int Con_Romaneio = 75;
        public const int Con_ReimprimirNF = 76;
        public const int Con_ExportarGenerico = 171;
        public const int Con_Exportar = 77;
        public const int Con_Html = 83;
        public const int Con_Excel = 84;
        public const int Con_Word = 85;
        public const int Con_Outlook = 86;
        public const int Con_Texto = 110;
        public const int Con_ExportaListaPreco = 227;
        public const int Con_Selecionados = 132;
        public const int Con_Todos = 133;
        public const int Con_FiltrarSelecao = 78;
        public const int Con_GerarPedido = 79;
        public const int Con_GerarPDO = 111;
        public const int Con_GerarEtiquetas = 80;
        public const int Con_Inativar = 81;
        public const int Con_Encerrar = 82;
        public const int Con_Desfazer = 67;
        public const int Con_Opcoes = 87;
        public const int Con_OpcoesRetrato = 200;
        public const int Con_OpcoesPaisagem = 201;
        public const int Con_OpcoesBarra2D = 210;
        public const int Con_OpcoesBarra3D = 211;
        public const int Con_OpcoesLinha = 212;
        public const int Con_OpcoesPizza2D = 213;
        public const int Con_OpcoesPizza3D = 214;
        public const int Con_Legenda = 250;
        public const int Con_PeriodoDia = 183;
        public const int Con_PeriodoMes = 181;
        public const int Con_PeriodoTodos = 182;

        /// <summary>
        /// Fin_ ids interleave with the Ope_ and Con_ values (for example 109 and 117 sit among the
        /// 100s used here), so collisions are found by value, not by reading this block alone.
        /// </summary>
        public const int Fin_LancamentoMovBanc = 90;
        public const int Fin_TransferenciaMovBanc = 109;
        public const int Fin_Previsoes = 117;
        public const int Fin_Agendar = 91;
        public const int Fin_PorEspecie = 93;
        public const int Fin_PorVendedor = 94;
        public const int Fin_Diario = 95;
        public const int Fin_Titulos = 125;
        public const int Fin_Recibo = 97;
        public const int Fin_Bloquetos = 96;
        public const int Fin_MensagemBloquetos = 126;
        public const int Fin_BaixarFluxo = 98;
        public const int Fin_BaixarCaderno = 151;
        public const int Fin_BaixarTitulo = 100;
        public const int Fin_BaixarParcelas = 101;
        public const int Fin_Renegociacao = 102;
        public const int Fin_EditarCheques = 150; // 100 + 50
        public const int Fin_Retorno = 99;
        public const int Fin_LerAquivo = 112;
        public const int Fin_Liquidados = 113;
        public const int Fin_Aceitos = 114;
        public const int Fin_Recusados = 115;
        public const int Fin_Outros = 116;
        public const int Fin_Extrato = 103;
        public const int Fin_Imprimir_TodoCaderno = 106;
        public const int Fin_Imprimir_TodoCadernoClientesAtrasados = 92;
        public const int Fin_Imprimir_DebitoClienteSelecionado = 118;
        public const int Fin_Imprimir_DebitosSelecionadosCliente = 119;
        public const int Fin_ExtratoFornecedor = 120;
        public const int Fin_ExtratoProduto = 121;
        public const int Fin_AlterarVencimento = 104;
        public const int Fin_AlterarObs = 221;
        public const int Fin_GerarCartas = 105;
        public const int Fin_Conciliar = 107;
        public const int Fin_Fechamento = 108;
        public const int Fin_AVista = 122;
        public const int Fin_APrazo = 123;

        /// <summary>
        /// Cfg_ ids follow the same shared number space as the groups above.
        /// </summary>
        public const int Cfg_ExportarArquivoMorto = 134;
        public const int Cfg_ImportarArquivoMorto = 135;
        public const int Cfg_AlterarCampos = 136;
        public const int Cfg_AlterarDesconto = 137;
        public const int Cfg_Configuracao = 139;
        public const int Cfg_Inadimplencia = 140;
        public const int Cfg_Debitos = 141;
        public const int Cfg_CFOP = 170;
        public const int Cfg_CSOSN = 184;
        public const int Cfg_Todos = 138;
        public const int Cfg_Geral = 142;
        public const int Cfg_SolicitaSenha = 143;
        public const int Cfg_Troco = 144; 
        public const int Cfg_Balancas = 145;
        public const int Cfg_Filiais = 146;
        public const int Cfg_TabelaPrecos = 147;
        public const int Cfg_ContasBancarias = 148;
        public const int Cfg_ExportarCfg = 149;
        public const int Cfg_Backup = 165;

        public const int PDV_ModoOperacao = 152;// 150 + 2
        public const int PDV_Propaganda = 153;
        public const int PDV_Visualizacao = 154;
        /// <summary>
        /// The PDVp_ ids form a range of their own starting at 10001, far above the other menus.
        /// NovoVendedor is written as the literal 10002, which equals PDVp_Help + 1. For example,
        /// PDVp_ImportarDados = PDVp_Help + 2 = 10003 follows directly after it.
        /// </summary>
        public const int PDVp_Help = 10001;
        public const int PDVp_NovoVendedor = 10002;
        /// <summary>
        /// Offsets are not listed in order: + 32 sits among the + 19 and + 20 entries, and + 29
        /// sits between + 24 and + 25. Sort the offsets before picking a new one so that no number
        /// is reused; for example, PDVp_Configuracao = 10001 + 13 = 10014.
        /// </summary>
        public const int PDVp_Configuracao = PDVp_Help + 13;
        public const int PDVp_Sangria = PDVp_Help + 11;
        public const int PDVp_Suprimento = PDVp_Help + 12;
        public const int PDVp_CadClientes = PDVp_Help + 5;
        public const int PDVp_Bloquetos = PDVp_Help + 7;
        public const int PDVp_Troca = PDVp_Help + 15;
        public const int PDVp_AlterarSenhaMestre = PDVp_Help + 14;
        public const int PDVp_ImportarDados = PDVp_Help + 2;
        public const int PDVp_ExportarDados = PDVp_Help + 3;
        public const int PDVp_LimparDados = PDVp_Help + 4;
        public const int PDVp_AlteracaoPreco = PDVp_Help + 16;
        public const int PDVp_ComandosFiscais = PDVp_Help + 8;

        public const int PDVp_PosicaoCaixa = PDVp_Help + 9;
        public const int PDVp_AbrirGaveta = PDVp_Help + 10;
        public const int PDVp_HistoricoCompras = PDVp_Help + 17;
        public const int PDVp_FuncoesADM= PDVp_Help + 18;
        public const int PDVp_PagtoContas = PDVp_Help + 19;
        public const int PDVp_RecargaCelular = PDVp_Help + 32;
        public const int PDVp_ChequeAvulso = PDVp_Help + 20;
        public const int PDVp_EnviarMensagem = PDVp_Help + 21;
        public const int PDVp_ReceberMensagem = PDVp_Help + 22;
        public const int PDVp_Aguarde = PDVp_Help + 23;
        public const int PDVp_Credito = PDVp_Help + 24;
        public const int PDVp_ValePresente = PDVp_Help + 29;

        public const int PDVp_AtualizarGPO = PDVp_Help + 25;
        public const int PDVp_Vasilhames = PDVp_Help + 26;
        public const int PDVp_Tick_Est_Conf = PDVp_Help + 27;
        public const int PDVp_Tick_Est_Valid = PDVp_Help + 28;
        public const int PDVp_PDOOffLine_AtualizaBase = PDVp_Help + 30;
        public const int PDVp_PDOOffLine_EnviarOrcamentos = PDVp_Help + 31;
        public const int PDVp_CompactarReparar = PDVp_Help + 33;
        public const int PDVp_transmitir_CFe = PDVp_Help + 34;

        /// <summary>
        /// These are more Ope_ ids, separated from the earlier block only by their position in the
        /// file. They share its number space.
        /// </summary>
        public const int Ope_ProrrogarTEF = 166;
        public const int Ope_TrocarLicenca = 167;
        public const int Ope_Certificados = 172;
        public const int Ope_Demonstracao = 174;
        public const int Ope_Licencas = 218;
        public const int Ope_LicencasDeletadas = 191;
        public const int Ope_LicencasLiberadas = 219;
        public const int Ope_LicencasContraSenha = 229;
        public const int Ope_LicencasPeloHD = 230;
        public const int Ope_ManutencaoBase = 220;

        /// <summary>
        /// HelpDesk_ ids are interleaved with other groups by value (186 to 189, then 215 to 217).
        /// </summary>
        public const int HelpDesk_Atendimento = 189;
        public const int HelpDesk_NovoAtendimento = 186;
        public const int HelpDesk_NovoAviso = 187;
        public const int HelpDesk_BuscarAtendimento = 188;
        public const int HelpDesk_NovaArvore = 215;
        public const int HelpDesk_NovaPasta = 216;
        public const int HelpDesk_NovoDocumento = 217;

        /// <summary>
        /// Format_ ids reach subscribers the same way as toolbar commands, so a handler treats them
        /// by value like any other id.
        /// </summary>
        public const int Format_Negrito = 193;
        public const int Format_Italico = 194;
        public const int Format_Sublinhado = 195;
        public const int Format_Tachado = 202;
        public const int Format_AlinharEsquerda = 196;
        public const int Format_AlinharCentro = 197;
        public const int Format_AlinharDireita = 198;
        public const int Format_Fonte = 199;
        public const int Format_TamanhoFonte = 200;
        public const int Format_Cor = 201;
        public const int Format_Imagem = 203;

        public const int Men_Exclamacao = 206;
        public const int Men_Critico = 207;
        public const int Men_Informacao = 208;

        public const int SuperTrib_Consultar = 223;
        public const int SuperTrib_Historico = 224;
        public const int SuperTrib_Configurar = 225;

        /// <summary>
        /// A separate run starting at 5000, with + 1 and + 2 for the next two. It is well away from
        /// the menu ranges and below the PDVp_ range.
        /// </summary>
        public const int RespostaTexto = 5000;
        public const int RespostaTexto1 = 5001;
        public const int RespostaTexto2 = 5002;

        /// <summary>
        /// These two sit after the other Con_ values, in the 230s.
        /// </summary>
        public const int Con_MostrarOQue1 = 237;
        public const int Con_MostrarOQue2 = 238;


        /// <summary>
        /// String constants, unlike the int ids above. Being const, their text is compiled into any
        /// caller that uses them.
        /// </summary>
        public const String msgTIPSelecaoConsulta = "Seleções da Consulta";
        public const String msgTIPResultadoConsulta = "Resultado da Consulta";
        public const String msgTIPImprimirConsulta = "Imprimir Consulta";
        public const String msgTIPExportarConsulta = "Exportar Dados da Consulta";
        public const String msgTIPFiltrarConsulta = "Filtrar Consulta";

        /// <summary>
        /// One event serves every command. Subscribers receive the clicked control's Id in
        /// MenuInfoEventArgs and branch on the constants above. The event is null while nobody has
        /// subscribed, which both raisers check before invoking it.
        /// </summary>
        public event EventHandler<MenuInfoEventArgs> Execute;

        /// <summary>
        /// Forwards a status bar pane click as the same Execute event, using the pane's Id, which
        /// AdicionarPane set from iconeID. Pane clicks and button clicks therefore reach
        /// subscribers the same way.
        /// </summary>
        void StatusBar_PaneClick(StatusBarPane Pane)
        {
            if (Execute != null) Execute(this, new MenuInfoEventArgs(Pane.Id));
        }

        /// <summary>
        /// The constructor attaches this handler to the ActiveX Execute event. It drops the COM
        /// event object and forwards only e.control.Id.
        /// </summary>
        void fAxCommandBars_Execute(object sender, _DCommandBarsEvents_ExecuteEvent e)
        {
            if (Execute != null) Execute(this, new MenuInfoEventArgs(e.control.Id));
        }

        /// <summary>
        /// The wrapped ActiveX control. It is set once in the constructor and used by every lookup
        /// and add method.
        /// </summary>
        private AxCommandBars fAxCommandBars;
        /// <summary>
        /// The default bar for the overloads that take no CommandBar. It is assigned only in
        /// ConfigurarMenu and stays null otherwise.
        /// </summary>
        private CommandBar fCommandBar;

        /// <summary>
        /// Pass configurarMenu as false only if all controls will be added through the overloads
        /// that take an explicit CommandBar or popup. Without ConfigurarMenu, fCommandBar stays
        /// null, and the default overloads and AddRibbonBar then dereference null.
        /// </summary>
        public MenuInfo(AxCommandBars axCommandBars, ImageManagerIcons icons, Boolean configurarMenu, XTPBarPosition position, Boolean mostrarTextoAbaixo)
        {
            fAxCommandBars = axCommandBars;
            // Icons is assigned before ConfigurarMenu builds the bar, so controls added afterwards
            // draw from this image manager.
            fAxCommandBars.Icons = icons;
            // position and mostrarTextoAbaixo are forwarded explicitly, so ConfigurarMenu's
            // default parameter values do not apply on this path.
            if (configurarMenu) ConfigurarMenu(position, mostrarTextoAbaixo);
            // Subscribed whether or not the menu was configured, so clicks on bars that callers
            // add themselves still reach Execute.
            fAxCommandBars.Execute += new AxXtremeCommandBars._DCommandBarsEvents_ExecuteEventHandler(fAxCommandBars_Execute);
        }

        
        /// <summary>
        /// Exposes the default bar so callers can pass it to the explicit overloads or inspect it.
        /// It returns null when ConfigurarMenu did not run.
        /// </summary>
        public CommandBar CommandBar
        {
            get { return fCommandBar; }
        }

        /// <summary>
        /// Searches all bars recursively by Id. Type and visibility are left unspecified through
        /// Type.Missing. Every caller in this class treats a null result as "not found".
        /// </summary>
        public CommandBarControl FindControl(int iconeID)
        {
            return fAxCommandBars.FindControl(Type.Missing, iconeID, Type.Missing, true);          
        }

        /// <summary>
        /// Adds a button to the default bar. visible has no default here, unlike in the explicit
        /// overload, so callers must always state it.
        /// </summary>
        public CommandBarControl AdicionarControle(int iconeID, string caption, string toolTip, bool visible, bool iniciarGrupo = false, bool alinharDireita = false)
        {
            return AdicionarControle(fCommandBar, iconeID, caption, toolTip, visible, iniciarGrupo, alinharDireita);
        }

        /// <summary>
        /// The core button builder. It sets tooltip, visibility and group separator, then returns
        /// the control so callers can adjust it further (for example, Style or Parameter).
        /// </summary>
        public CommandBarControl AdicionarControle(CommandBar commandBars, int iconeID, string caption, string toolTip, bool visible = true, bool iniciarGrupo = false, bool alinharDireita = false)
        {
            // The last two arguments of Controls.Add (before and temporary in the COM signature)
            // are passed as Missing, so the button is appended at the end of the bar.
            CommandBarControl controle = commandBars.Controls.Add(XTPControlType.xtpControlButton, iconeID, caption, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            controle.TooltipText = toolTip;
            controle.Visible = visible;
            controle.BeginGroup = iniciarGrupo;
            // Flags is assigned rather than OR-ed, so any flags already on the control are
            // replaced by right alignment alone.
            if (alinharDireita) controle.Flags = XTPControlFlags.xtpFlagRightAlign;
            return controle;
        }

        /// <summary>
        /// Same as AdicionarControle but creates a label control. It returns the control so the
        /// caption can be changed later.
        /// </summary>
        public CommandBarControl AdicionarRotulo(int iconeID, string caption, string toolTip, bool visible, bool iniciarGrupo = false, bool alinharDireita = false)
        {
            return AdicionarRotulo(fCommandBar, iconeID, caption, toolTip, visible, iniciarGrupo, alinharDireita);
        }

        /// <summary>
        /// The same steps as the button builder; only the control type differs.
        /// </summary>
        public CommandBarControl AdicionarRotulo(CommandBar commandBars, int iconeID, string caption, string toolTip, bool visible = true, bool iniciarGrupo = false, bool alinharDireita = false)
        {
            CommandBarControl controle = commandBars.Controls.Add(XTPControlType.xtpControlLabel, iconeID, caption, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            controle.TooltipText = toolTip;
            controle.Visible = visible;
            controle.BeginGroup = iniciarGrupo;
            if (alinharDireita) controle.Flags = XTPControlFlags.xtpFlagRightAlign;
            return controle;
        }

        /// <summary>
        /// Adds a button inside a popup previously returned by AdicionarPopUp. The first argument
        /// must be that popup control, not a bar.
        /// </summary>
        public CommandBarControl AdicionarControleDoPopUp(CommandBarControl commandBars, int iconeID, string caption, string toolTip, bool visible, bool iniciarGrupo = false, string parametro = null)
        {
            // A popup control's CommandBar is its dropdown. Adding to it places the entry in the
            // menu rather than on the toolbar.
            CommandBarControl controle = commandBars.CommandBar.Controls.Add(XTPControlType.xtpControlButton, iconeID, caption, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            // Unlike the toolbar helpers, the text goes to DescriptionText instead of TooltipText.
            // ConfigurarMenu's tooltip settings enable showing a title and description.
            controle.DescriptionText = toolTip;
            controle.Visible = visible;
            controle.BeginGroup = iniciarGrupo;
            // Stores the optional string on the control. It is null unless the caller supplies
            // one.
            controle.Parameter = parametro;
            return controle;
        }

        /// <summary>
        /// Does nothing if no control has this Id, so a mistyped id fails silently.
        /// </summary>
        public void SetChecked(int iconeID, Boolean checkedValue)
        {
            CommandBarControl controle = FindControl(iconeID);
            if (controle != null) controle.Checked = checkedValue;
        }
        /// <summary>
        /// Returns false both when the control is unchecked and when no control has this Id.
        /// Callers cannot tell the two apart.
        /// </summary>
        public Boolean GetChecked(int iconeID)
        {
            CommandBarControl controle = FindControl(iconeID);
            if (controle != null) return controle.Checked;
            return false;
        }

        /// <summary>
        /// Like SetChecked, this silently ignores unknown ids.
        /// </summary>
        public void SetEnabled(int iconeID, Boolean enableValue)
        {
            CommandBarControl controle = FindControl(iconeID);
            if (controle != null) controle.Enabled = enableValue;
        }
        /// <summary>
        /// Returns false for an unknown id, the same as for a disabled control.
        /// </summary>
        public Boolean GetEnabled(int iconeID)
        {
            CommandBarControl controle = FindControl(iconeID);
            if (controle != null) return controle.Enabled;
            return false;
        }

        /// <summary>
        /// The parameter sets Visible, despite its name.
        /// </summary>
        public void SetVisible(int iconeID, Boolean enableValue)
        {
            CommandBarControl controle = FindControl(iconeID);
            if (controle != null) controle.Visible = enableValue;
        }
        /// <summary>
        /// Returns false for an unknown id, the same as for a hidden control.
        /// </summary>
        public Boolean GetVisible(int iconeID)
        {
            CommandBarControl controle = FindControl(iconeID);
            if (controle != null) return controle.Visible;
            return false;
        }
        /// <summary>
        /// Adds a popup to the default bar. The returned control is what AdicionarControleDoPopUp
        /// expects as its first argument.
        /// </summary>
        public CommandBarControl AdicionarPopUp(int iconeID, string caption, string toolTip, bool visible, bool iniciarGrupo = false)
        {
            return AdicionarPopUp(fCommandBar, iconeID, caption, toolTip, visible, iniciarGrupo);
        }

        public CommandBarControl AdicionarPopUp(CommandBar commandBars, int iconeID, string caption, string toolTip, bool visible, bool iniciarGrupo = false)
        {
            CommandBarControl controle = commandBars.Controls.Add(XTPControlType.xtpControlPopup, iconeID, caption, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            controle.DescriptionText = toolTip;
            // Forces icon-and-caption display for the popup, whatever the bar's default button
            // style is.
            controle.Style = XTPButtonStyle.xtpButtonIconAndCaption;
            controle.Visible = visible;
            controle.BeginGroup = iniciarGrupo;
            return controle;
        }

        /// <summary>
        /// Runs once from the constructor. It styles tooltips, applies the theme, hides the
        /// built-in menu bar and creates the "Standard" bar that becomes fCommandBar.
        /// </summary>
        private void ConfigurarMenu(XTPBarPosition position = XTPBarPosition.xtpBarTop, Boolean mostrarTextoAbaixo = true)
        {
            
            // The tooltip context is shared by the whole control, so these settings affect every
            // bar and control it hosts, including ones added later.
            ToolTipContext tipContext = fAxCommandBars.ToolTipContext;
            tipContext.Style = XTPToolTipStyle.xtpToolTipOffice2013;
            // Shows tip titles and descriptions with a warning icon. This is what makes the
            // DescriptionText set by the popup helpers visible.
            tipContext.ShowTitleAndDescription(true, XTPToolTipIcon.xtpToolTipIconWarning);
            tipContext.SetMargin(2, 2, 2, 2);
            tipContext.MaxTipWidth = 500;
            tipContext.ShowShadow = true;

            fAxCommandBars.VisualTheme = TemaUtil.Atual.VisualTheme;
            // Hides the control's built-in menu bar, so at this point the toolbar added below is
            // the only bar shown.
            fAxCommandBars.ActiveMenuBar.Visible = false;
            fAxCommandBars.Options.ShowExpandButtonAlways = false;

            // The bar is added at the caller's position and kept as fCommandBar. Every
            // default-target overload depends on this assignment.
            CommandBar commandBars = fAxCommandBars.Add("Standard", position);
            fCommandBar = commandBars;
            commandBars.ShowTextBelowIcons = mostrarTextoAbaixo;

            // Icons are drawn at 16 by 16 on this bar, regardless of the sizes held in the image
            // manager.
            commandBars.SetIconSize(16, 16);
            // The flags are combined, so the bar stretches along its docking edge and does not
            // wrap its controls to a new row.
            commandBars.EnableDocking(XTPToolBarFlags.xtpFlagHideWrap | XTPToolBarFlags.xtpFlagStretched);
            // Users cannot close the bar, so the controls added to it stay reachable.
            commandBars.Closeable = false;
        }
        /// <summary>
        /// Goes through the default bar's owning CommandBars, so it needs ConfigurarMenu to have
        /// run even though the ribbon is a separate bar.
        /// </summary>
        public RibbonBar AddRibbonBar(String name)
        {
            return fCommandBar.CommandBars.AddRibbonBar(name);
        }
        /// <summary>
        /// Adds a pane to a status bar the caller supplies; it does not use fCommandBar. The id is
        /// used both as the pane's Id, which the pane-click forwarder sends through Execute, and as
        /// its icon index.
        /// </summary>
        public void AdicionarPane(StatusBar statusBar, int iconeID, bool botao, string text = "", string toolTip = "")
        {
            StatusBarPane pane = statusBar.AddPane(iconeID);
            // The same number indexes the image manager, so an id with no matching icon gives a
            // pane without an image.
            pane.IconIndex = iconeID;
            // botao controls whether the pane acts as a button.
            pane.Button = botao;
            pane.ToolTip = toolTip;
            pane.Text = text;
            pane.Width = 0;
        }
    }
}
