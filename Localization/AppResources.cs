namespace Localization {
    /// <summary>
    ///   Uma classe de recurso fortemente tipificada, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // gerado por uma classe como o ResGen ou o Visual Studio.
    // Para acrescentar ou remover um associado, edite o arquivo .ResX e, em seguida, execute o ResGen
    // novamente com a opção /str ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class AppResources {
        
        /// <summary>
        /// Created on first read of ResourceManager and then reused by every property below, so the
        /// resource set is loaded only once per process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null means no override: each lookup then falls back to the calling thread's
        /// CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Internal, so only code in this assembly, such as LocalizedStrings, can create an
        /// instance. Every string member is static, so an instance only serves as an object that
        /// bindings can reach.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        /// <summary>
        ///   Retorna a instância ResourceManager armazenada em cache utilizada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            // Every string property goes through this getter, so a failure here surfaces on
            // whichever text is read first.
            get {
                // Two threads entering at the same time may each build a manager. The later
                // assignment replaces the earlier one, and both read the same resources.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource name exactly, namespace
                    // included, or lookups fail at run time. The assembly comes from this type, so
                    // the resources must be built into the same assembly as this class.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Localization.AppResources", typeof(AppResources).Assembly);
                    // The manager is built in a local and stored only once it is complete, so
                    // other readers never see it half constructed.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso fortemente tipificada.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            // Returns null until something sets an override.
            get {
                return resourceCulture;
            }
            // Affects only lookups made after the assignment. Texts already read or bound keep the
            // language they were read in until they are read again.
            set {
                // Setting null restores the thread's CurrentUICulture for later lookups.
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a &amp;quot;Sobre&amp;quot;.
        /// </summary>
        public static string about {
            get {
                // The key must match the entry name in the .resx file exactly. GetString returns
                // null when no culture in the fallback chain has the key, so a renamed entry
                // yields null rather than an error at compile time.
                return ResourceManager.GetString("about", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Criado por&amp;quot;.
        /// </summary>
        public static string aboutCreated {
            get {
                return ResourceManager.GetString("aboutCreated", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Fiinix - Android modding forum&amp;quot;.
        /// </summary>
        public static string aboutFiinix {
            get {
                // The text is a proper name and reads the same in every culture file, but it is
                // still looked up like any other key.
                return ResourceManager.GetString("aboutFiinix", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Sobre o aplicativo&amp;quot;.
        /// </summary>
        public static string aboutMenu {
            get {
                return ResourceManager.GetString("aboutMenu", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Outros&amp;quot;.
        /// </summary>
        public static string aboutOthers {
            get {
                // Each call goes back to the manager. The string is never cached here, so a change
                // to Culture shows up on the next read.
                return ResourceManager.GetString("aboutOthers", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Agradecimentos&amp;quot;.
        /// </summary>
        public static string aboutThanks {
            get {
                return ResourceManager.GetString("aboutThanks", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Tradutores&amp;quot;.
        /// </summary>
        public static string aboutTranslators {
            get {
                return ResourceManager.GetString("aboutTranslators", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;TaskViewer Sensors-core Agent&amp;quot;.
        /// </summary>
        public static string agentText {
            get {
                // The product name inside this text is a plain literal with no format placeholder.
                return ResourceManager.GetString("agentText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Disponível&amp;quot;.
        /// </summary>
        public static string available {
            get {
                return ResourceManager.GetString("available", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Baseado em {0}&amp;quot;.
        /// </summary>
        public static string basedOn {
            get {
                // A composite format string with one placeholder. Callers must pass exactly one
                // argument to string.Format, and a translation must keep {0}, or formatting throws
                // or drops the value.
                return ResourceManager.GetString("basedOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Bateria&amp;quot;.
        /// </summary>
        public static string battery {
            get {
                return ResourceManager.GetString("battery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Carga em {0:0.#}%&amp;quot;.
        /// </summary>
        public static string batteryAt {
            get {
                // The placeholder formats a number with at most one decimal digit, so 57.46 shows
                // as 57.5 and 57.0 shows as 57. The percent sign follows the closing brace, so it
                // is printed as a plain character and the value is not multiplied by 100. The
                // decimal separator follows the culture passed to string.Format, not the one used
                // to fetch this text.
                return ResourceManager.GetString("batteryAt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Estado da bateria&amp;quot;.
        /// </summary>
        public static string batteryStatus {
            get {
                return ResourceManager.GetString("batteryStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Carregando&amp;quot;.
        /// </summary>
        public static string charging {
            get {
                return ResourceManager.GetString("charging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Período&amp;quot;.
        /// </summary>
        public static string chooseTimeSpan {
            get {
                // Heading for the time span choices. The choices themselves are today, thisWeek,
                // thisMonth, tenMin, thirtyMin, untilNow and custom.
                return ResourceManager.GetString("chooseTimeSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Apagar&amp;quot;.
        /// </summary>
        public static string clear {
            get {
                return ResourceManager.GetString("clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Você deseja apagar todo o histórico?&amp;quot;.
        /// </summary>
        public static string clearHistoryMessage {
            get {
                // Asks about clearing the whole history. deleteHistoryMessage below asks about the
                // log file, so the two are separate keys and should not be merged.
                return ResourceManager.GetString("clearHistoryMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;CPU + kernel&amp;quot;.
        /// </summary>
        public static string cpuTime {
            get {
                return ResourceManager.GetString("cpuTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Personalizado...&amp;quot;.
        /// </summary>
        public static string custom {
            get {
                return ResourceManager.GetString("custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Você tem certeza que deseja apagar o logfile?&amp;quot;.
        /// </summary>
        public static string deleteHistoryMessage {
            get {
                return ResourceManager.GetString("deleteHistoryMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Confirmação&amp;quot;.
        /// </summary>
        public static string deleteHistoryTitle {
            get {
                // Title that goes with deleteHistoryMessage in the same confirmation.
                return ResourceManager.GetString("deleteHistoryTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Usando a bateria&amp;quot;.
        /// </summary>
        public static string discharging {
            get {
                return ResourceManager.GetString("discharging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Doar&amp;quot;.
        /// </summary>
        public static string donate {
            get {
                return ResourceManager.GetString("donate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Envie-me um e-mail&amp;quot;.
        /// </summary>
        public static string emailMe {
            get {
                return ResourceManager.GetString("emailMe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;De&amp;quot;.
        /// </summary>
        public static string from {
            get {
                // The from and to texts label the two ends of a date range. Their capitals differ
                // as stored, so each translation decides its own casing.
                return ResourceManager.GetString("from", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Voltagem (mV)&amp;quot;.
        /// </summary>
        public static string graphMV {
            get {
                // The unit in parentheses should match the mV unit text used elsewhere.
                return ResourceManager.GetString("graphMV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Carga (%)&amp;quot;.
        /// </summary>
        public static string graphP {
            get {
                // The axis label carries a literal percent sign. This text has no placeholder, so
                // it is shown as it is and not formatted.
                return ResourceManager.GetString("graphP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Histórico&amp;quot;.
        /// </summary>
        public static string history {
            get {
                return ResourceManager.GetString("history", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;HISTÓRICO&amp;quot;.
        /// </summary>
        public static string historyButton {
            get {
                // Upper-case variant of history, kept as its own key so a translation can choose
                // its own casing instead of relying on ToUpper.
                return ResourceManager.GetString("historyButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;O histórico de medições está vázio&amp;quot;.
        /// </summary>
        public static string historyEmpty {
            get {
                // Shown when there are no stored measurements to list.
                return ResourceManager.GetString("historyEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Em uso&amp;quot;.
        /// </summary>
        public static string inUse {
            get {
                return ResourceManager.GetString("inUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;MB&amp;quot;.
        /// </summary>
        public static string MB {
            get {
                // Key names are matched case-sensitively by default, so MB and mV must keep their
                // exact casing here and in the .resx file.
                return ResourceManager.GetString("MB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Memória&amp;quot;.
        /// </summary>
        public static string memory {
            get {
                return ResourceManager.GetString("memory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;mV&amp;quot;.
        /// </summary>
        public static string mV {
            get {
                // Unit suffix, kept in resources so a translation may change it.
                return ResourceManager.GetString("mV", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Nome&amp;quot;.
        /// </summary>
        public static string name {
            get {
                return ResourceManager.GetString("name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Não&amp;quot;.
        /// </summary>
        public static string no {
            get {
                // Pairs with yes for confirmations.
                return ResourceManager.GetString("no", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Desligado&amp;quot;.
        /// </summary>
        public static string off {
            get {
                // Pairs with on. The two are separate entries, so one can be translated without
                // the other.
                return ResourceManager.GetString("off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Ligado&amp;quot;.
        /// </summary>
        public static string on {
            get {
                return ResourceManager.GetString("on", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;PID&amp;quot;.
        /// </summary>
        public static string pid {
            get {
                return ResourceManager.GetString("pid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Processos&amp;quot;.
        /// </summary>
        public static string processes {
            get {
                return ResourceManager.GetString("processes", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Relatório&amp;quot;.
        /// </summary>
        public static string report {
            get {
                return ResourceManager.GetString("report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Relatório para&amp;quot;.
        /// </summary>
        public static string reportFor {
            get {
                // Label only. It has no placeholder, so the subject is shown next to it rather
                // than formatted into it.
                return ResourceManager.GetString("reportFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Configurações&amp;quot;.
        /// </summary>
        public static string settings {
            get {
                return ResourceManager.GetString("settings", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;CONFIGURAÇÕES&amp;quot;.
        /// </summary>
        public static string settingsButton {
            get {
                // Upper-case variant of settings, for the same reason as historyButton.
                return ResourceManager.GetString("settingsButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Cancelar&amp;quot;.
        /// </summary>
        public static string settingsCancel {
            get {
                return ResourceManager.GetString("settingsCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Atualizar interface a cada (seg)&amp;quot;.
        /// </summary>
        public static string settingsInterval {
            get {
                // The interval is given in seconds, so the value shown next to this label should
                // be in seconds too.
                return ResourceManager.GetString("settingsInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Salvar todas as medições&amp;quot;.
        /// </summary>
        public static string settingsLog {
            get {
                return ResourceManager.GetString("settingsLog", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Exibir processos em uso&amp;quot;.
        /// </summary>
        public static string settingsProcesses {
            get {
                return ResourceManager.GetString("settingsProcesses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Salvar&amp;quot;.
        /// </summary>
        public static string settingsSave {
            get {
                return ResourceManager.GetString("settingsSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Exibir na tela&amp;quot;.
        /// </summary>
        public static string settingsShow {
            get {
                return ResourceManager.GetString("settingsShow", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Atualização&amp;quot;.
        /// </summary>
        public static string settingsUpdate {
            get {
                return ResourceManager.GetString("settingsUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Exibir tensão da bateria&amp;quot;.
        /// </summary>
        public static string settingsVoltage {
            get {
                return ResourceManager.GetString("settingsVoltage", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Tamanho&amp;quot;.
        /// </summary>
        public static string size {
            get {
                return ResourceManager.GetString("size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Desculpe pelo incoveniente&amp;quot;.
        /// </summary>
        public static string sorry {
            get {
                return ResourceManager.GetString("sorry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Apoio&amp;quot;.
        /// </summary>
        public static string support {
            get {
                return ResourceManager.GetString("support", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Ocorreu um erro de aplicativo enquanto analisávamos os processos e serviços&amp;quot;.
        /// </summary>
        public static string taskViewerError {
            get {
                // A plain message with no placeholder, so no error detail can be formatted into
                // it.
                return ResourceManager.GetString("taskViewerError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Últimos 10 minutos&amp;quot;.
        /// </summary>
        public static string tenMin {
            get {
                // Text for a ten-minute window, set apart from thirtyMin, whose stored text is
                // just a short duration.
                return ResourceManager.GetString("tenMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;A taxa de atualização mais rápida para o chip Qualcomm Snapdragon S4 é de 1.4 segundos. Para medições dos processos com mais confiabilidade use taxa de atualização maior.&amp;quot;.
        /// </summary>
        public static string tenMinMessage {
            get {
                // Long advisory text tied to the same choice. It contains digits but no format
                // placeholder, so it is shown as it is.
                return ResourceManager.GetString("tenMinMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;30 m&amp;quot;.
        /// </summary>
        public static string thirtyMin {
            get {
                // The stored text is a short duration, so labels that need to be narrow can use
                // it.
                return ResourceManager.GetString("thirtyMin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Este mês&amp;quot;.
        /// </summary>
        public static string thisMonth {
            get {
                return ResourceManager.GetString("thisMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Esta semana&amp;quot;.
        /// </summary>
        public static string thisWeek {
            get {
                return ResourceManager.GetString("thisWeek", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Threads&amp;quot;.
        /// </summary>
        public static string threads {
            get {
                return ResourceManager.GetString("threads", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Tempo Carregando&amp;quot;.
        /// </summary>
        public static string timeCharging {
            get {
                return ResourceManager.GetString("timeCharging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Tempo Usando Bateria&amp;quot;.
        /// </summary>
        public static string timeOnBattery {
            get {
                return ResourceManager.GetString("timeOnBattery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;de&amp;quot;.
        /// </summary>
        public static string to {
            get {
                // The to text starts with a lower-case letter because it sits in the middle of a
                // range phrase.
                return ResourceManager.GetString("to", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Hoje&amp;quot;.
        /// </summary>
        public static string today {
            get {
                return ResourceManager.GetString("today", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Total&amp;quot;.
        /// </summary>
        public static string total {
            get {
                return ResourceManager.GetString("total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Até o dia de hoje&amp;quot;.
        /// </summary>
        public static string untilNow {
            get {
                return ResourceManager.GetString("untilNow", resourceCulture);
            }
        }

        /// <summary>
        ///   Procura por uma cadeia de caracteres localizada, semelhante a &amp;quot;Segure o dispositivo para iniciar, e toque novamente para encerrar a medição.&amp;quot;.
        /// </summary>
        public static string welcome {
            get {
                // Instruction text with no placeholders.
                return ResourceManager.GetString("welcome", resourceCulture);
            }
        }

        /// <summary>
        ///    Procura por uma cadeia de caracteres localizada semelhante a &amp;quot;Bem vindo ao DevCheck!&amp;quot;.
        /// </summary>
        public static string welcomeMessage {
            get {
                // Greeting that holds a product name. It has no placeholder, so the name is part
                // of each translation.
                return ResourceManager.GetString("welcomeMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Procura por uma cadeia de caracteres localizada semelhante a &amp;quot;Sim&amp;quot;.
        /// </summary>
        public static string yes {
            get {
                // Pairs with no.
                return ResourceManager.GetString("yes", resourceCulture);
            }
        }
    }
}
