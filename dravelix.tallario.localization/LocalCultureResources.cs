/*
 * Exposes localized user-interface text as static read-only properties, each of which forwards to
 * a member of Resource from dravelix.tallario.localization.Resources. The class holds no fields,
 * so no state is shared between calls and no call order is needed. Regions group the properties
 * under the names of windows, tabs, printer states, order states and error families. One method,
 * GetErrorMessageByCode, uses a switch to turn a numeric code into a message text, and returns an
 * empty string for any code it does not list.
 */
using dravelix.tallario.localization.Resources;

namespace dravelix.tallario.localization
{
    /// <summary>
    /// Every member is static and the class has no fields, so an instance created from it carries
    /// nothing. All access goes through the type name, as in LocalCultureResources.Next.
    /// </summary>
    public class LocalCultureResources
    {
        #region MainWindow
        /// <summary>
        /// The getter is expression-bodied, so Resource.MainWindowChooseSide is read again on every
        /// access rather than once when the type loads. A caller always gets whatever Resource
        /// returns at that moment.
        /// </summary>
        public static string ChooseSide => Resource.MainWindowChooseSide;
        #endregion
        #region ProfileWindow
        /// <summary>
        /// Most properties here have the same name as the Resource member they read. Adding a
        /// string usually means creating the Resource entry first and then adding a one-line
        /// forwarder. A reference to a Resource member that does not exist fails at compile time.
        /// </summary>
        public static string WindowProfileTitle => Resource.WindowProfileTitle;
        #endregion
        #region UpdateWindow
        public static string WindowUpdateTitle => Resource.WindowUpdateTitle;

        /// <summary>
        /// UpdateWindowOk, UpdateWindowDelayUpdate and UpdateWindowMessage are three separate
        /// entries. Changing the wording of one does not affect the others.
        /// </summary>
        public static string UpdateWindowOk => Resource.UpdateWindowOk;
        public static string UpdateWindowDelayUpdate => Resource.UpdateWindowDelayUpdate;
        public static string UpdateWindowMessage => Resource.UpdateWindowMessage;
        #endregion
        
        #region SettingsWindow
        public static string WindowSettingsTitle => Resource.WindowSettingsTitle;
        /// <summary>
        /// TallaRio has no window prefix, unlike its neighbour in this region. It still forwards to
        /// a Resource member of the same name.
        /// </summary>
        public static string TallaRio => Resource.TallaRio;
        #endregion
        #region ChooseSideWindow
        /// <summary>
        /// The two side choices, Dentist and Labour, are separate strings next to the window title.
        /// A third choice would need its own Resource entry and its own forwarder here.
        /// </summary>
        public static string WindowChooseSideDentist => Resource.WindowChooseSideDentist;
        public static string WindowChooseSideLabour => Resource.WindowChooseSideLabour;
        public static string WindowChooseSideTitle => Resource.WindowChooseSideTitle;
        #endregion
        #region ProfileTab
        public static string WindowProfileLabelConnectID => Resource.WindowProfileLabelConnectID;
        #endregion
        #region ServiceTab
        /// <summary>
        /// StartPrinting, SendProjectLabel and Project forward by the same name. Renaming a
        /// Resource member means changing the matching line here too.
        /// </summary>
        public static string StartPrinting => Resource.StartPrinting;
        public static string SendProjectLabel => Resource.SendProjectLabel;
        public static string Project => Resource.Project;
        #endregion
        #region SettingsTab
        /// <summary>
        /// The casing inside this name, such as "Outputlabel", is copied exactly from the Resource
        /// member. Changing either side alone breaks the build.
        /// </summary>
        public static string WindowSettingsPrintJobOutputlabelFolder => Resource.WindowSettingsPrintJobOutputlabelFolder;

        public static string WindowSettingsLabelLanguage => Resource.WindowSettingsLabelLanguage;

        public static string WindowSettingsSendPrintjobAutomatically => Resource.WindowSettingsSendPrintjobAutomatically;
        #endregion

        #region PrinterException
        /// <summary>
        /// These properties use an upper-case, code-like naming style, but they are plain strings.
        /// Nothing in this class ties them to numeric printer codes or to GetErrorMessageByCode.
        /// </summary>
        public static string SUCCESS => Resource.SUCCESS;
        public static string FCMD_FAILED => Resource.FCMD_FAILED;
        public static string NO_DEVICE => Resource.NO_DEVICE;
        public static string OPEN_DEVICE_FAILED => Resource.OPEN_DEVICE_FAILED;
        public static string PRINTFILE_NOT_EXIST => Resource.PRINTFILE_NOT_EXIST;
        /// <summary>
        /// WIFI_DISCONNECT reads Resource.WifiDisonnect, whose name differs from the property name.
        /// Searching the resources by the property name will not find this entry, so keep the
        /// pairing when editing.
        /// </summary>
        public static string WIFI_DISCONNECT => Resource.WifiDisonnect;
        /// <summary>
        /// The property and the Resource member it reads differ in wording and in case. The link
        /// between them exists only on this line.
        /// </summary>
        public static string WIFI_CONNECT_CANNOT_ACCESS_TO_MY_TORDATRA => Resource.Wifi_disonnect_but_cannot_access_to_my_Tordatra;
        public static string SET_LOADAPI_FAILED => Resource.SET_LOADAPI_FAILED;
        public static string NO_NFC_TAG => Resource.NO_NFC_TAG;
        public static string NOT_SUPPORT_NFC => Resource.NOT_SUPPORT_NFC;
        public static string NO_READER => Resource.NO_READER;
        public static string RESIN_EMPTY => Resource.RESIN_EMPTY;
        /// <summary>
        /// MALLOC_FAILED reads Resource.Memmory_allocate_failed. The resource entry must be found
        /// by that exact spelling, not by the property name.
        /// </summary>
        public static string MALLOC_FAILED => Resource.Memmory_allocate_failed;
        /// <summary>
        /// BCPSCALE_ERROR maps to Resource.BCP_scaling_setting_error, another place where the two
        /// names differ.
        /// </summary>
        public static string BCPSCALE_ERROR => Resource.BCP_scaling_setting_error;
        public static string STATUS_NOT_IDLE => Resource.STATUS_NOT_IDLE;
        /// <summary>
        /// These two names spell the server name in upper case, the same as their Resource members.
        /// They forward by identical name.
        /// </summary>
        public static string TORDATRA_SERVICE_STATE_ERROR => Resource.TORDATRA_SERVICE_STATE_ERROR;
        public static string SEND_TORDATRA_PROJECTID_FAILED => Resource.SEND_TORDATRA_PROJECTID_FAILED;
        public static string RESINERROR => Resource.RESINERROR;
        public static string Could_not_find_connected_printer => Resource.Could_not_find_connected_printer;
        public static string PRINTJOB_NOT_START => Resource.PRINTJOB_NOT_START;
        public static string FRAMEBUFFER_ERROR => Resource.FRAMEBUFFER_ERROR;
        public static string WRONG_SSID_OR_PASSWORD => Resource.WRONG_SSID_OR_PASSWORD;
        #endregion

        #region PrinterWindow

        /// <summary>
        /// The printer-window states each have their own string. A state added here needs a
        /// matching Resource entry in every culture the Resource class supplies.
        /// </summary>
        public static string IDLE => Resource.IDLE;
        public static string PRINTING => Resource.PRINTING;
        public static string PAUSE => Resource.PAUSE;
        /// <summary>
        /// ERROR reads Resource.ERROR_, which has a trailing underscore. The property name does not
        /// have it.
        /// </summary>
        public static string ERROR => Resource.ERROR_;
        public static string PAUSE_BY_COVER => Resource.PAUSE_BY_COVER;
        public static string PAUSE_BY_RESIN_TAG => Resource.PAUSE_BY_RESIN_TAG;
        public static string PRINTING_REFILL => Resource.PRINTING_REFILL;
        public static string PAUSE_BY_FILL_TIMEOUT => Resource.PAUSE_BY_FILL_TIMEOUT;
        public static string PAUSE_BY_OUT_OF_RESIN_VOLUME => Resource.PAUSE_BY_OUT_OF_RESIN_VOLUME;
        public static string PAUSE_BY_WRONG_RESIN_COLOR => Resource.PAUSE_BY_WRONG_RESIN_COLOR;
        public static string WARM_UP => Resource.WARM_UP;
        public static string PAUSE_BY_RESIN_TANK => Resource.PAUSE_BY_RESIN_TANK;
        /// <summary>
        /// FINISH_CONFIRM is the last entry in this region. New printer-window states are simply
        /// appended before the region closes.
        /// </summary>
        public static string FINISH_CONFIRM => Resource.FINISH_CONFIRM;
        #endregion

        #region JobOrderCommands

        /// <summary>
        /// PrinterStatusNotDefined and StatusUndefinded are separate properties reading separate
        /// Resource members. Each can carry its own wording.
        /// </summary>
        public static string PrinterStatusNotDefined => Resource.PrinterStatusNotDefined;
        /// <summary>
        /// The spelling StatusUndefinded is the identifier on both sides. Callers must use it
        /// exactly as written.
        /// </summary>
        public static string StatusUndefinded => Resource.StatusUndefinded;
        public static string StatusReceivedFromCAMCreator => Resource.StatusReceivedFromCAMCreator;
        public static string StatusSentToCloud => Resource.StatusSentToCloud;
        public static string StatusReceivedFromDentalLab => Resource.StatusReceivedFromDentalLab;
        public static string StatusNoTargetConnectID => Resource.StatusNoTargetConnectID;
        public static string StatusReadyToSendToDentist => Resource.StatusReadyToSendToDentist;
        public static string StatusSentToDentist => Resource.StatusSentToDentist;
        public static string StatusReceivedFromCloud => Resource.StatusReceivedFromCloud;
        public static string StatusSentToPrinter => Resource.StatusSentToPrinter;
        public static string StatusPrintingFinished => Resource.StatusPrintingFinished;
        public static string StatusPrintingError => Resource.StatusPrintingError;
        /// <summary>
        /// StatusSentToCloudRepeatedly is its own entry, separate from StatusSentToCloud. The two
        /// texts can differ independently.
        /// </summary>
        public static string StatusSentToCloudRepeatedly => Resource.StatusSentToCloudRepeatedly;
        #endregion

        #region Notifications

        /// <summary>
        /// NewPrintjobreceived and OpenOrder are the only notification strings here. Both forward
        /// by identical name.
        /// </summary>
        public static string NewPrintjobreceived => Resource.NewPrintjobreceived;
        public static string OpenOrder => Resource.OpenOrder;
        #endregion

        #region DetailsWindow

        /// <summary>
        /// The details labels are independent entries. DetailsWindowCaseID and
        /// DetailsWindowCaseIDlab read two different Resource members.
        /// </summary>
        public static string DetailsWindowDate => Resource.DetailsWindowDate;
        public static string DetailsWindowCaseID => Resource.DetailsWindowCaseID;
        public static string DetailsWindowPrinterAlias => Resource.DetailsWindowPrinterAlias;
        public static string DetailsWindowMaterial => Resource.DetailsWindowMaterial;
        public static string DetailsWindowStatus => Resource.DetailsWindowStatus;
        public static string DetailsWindowCaseIDlab => Resource.DetailsWindowCaseIDlab;
        public static string DetailsWindowPrinterserialnumber => Resource.DetailsWindowPrinterserialnumber;
        public static string DetailsWindowTargetDateAndTimeForFinishing => Resource.DetailsWindowTargetDateAndTimeForFinishing;
        public static string DetailsWindowComment => Resource.DetailsWindowComment;
        #endregion

        #region MyPrintjobsWindow

        /// <summary>
        /// The tab headers and the data-grid column headers are separate entries. One column can be
        /// renamed without touching the others.
        /// </summary>
        public static string TabHeaderOpen => Resource.TabHeaderOpen;
        public static string TabHeaderArchive => Resource.TabHeaderArchive;
        public static string DataGridCaseIDHeader => Resource.DataGridCaseIDHeader;
        public static string DataGridPrinterHeader => Resource.DataGridPrinterHeader;
        public static string DataGridMaterialHeader => Resource.DataGridMaterialHeader;
        public static string DataGridDateHeader => Resource.DataGridDateHeader;
        public static string DataGridLastChangedDateHeader => Resource.DataGridLastChangedDateHeader;
        public static string DataGridOpenDetailsHeader => Resource.DataGridOpenDetailsHeader;
        public static string DataGridStatusHeader => Resource.DataGridStatusHeader;
        #endregion

        #region Errors

        /// <summary>
        /// The error texts forward by identical name except for the two server-related lines below.
        /// Misspellings such as "Recieve" and "Responces" are part of the identifiers and must be
        /// kept.
        /// </summary>
        public static string ErrorMessageSendFromTallaRioToPrinter => Resource.ErrorMessageSendFromTallaRioToPrinter;
        public static string ErrorWhileGetMessagesFromDatabase => Resource.ErrorWhileGetMessagesFromDatabase;
        public static string ErrorOnRecievePrintjobFromCAMCreator => Resource.ErrorOnRecievePrintjobFromCAMCreator;
        public static string ErrorOnSubscriptionToServerResponces => Resource.ErrorOnSubscriptionToServerResponces;
        /// <summary>
        /// The server part of this property name differs from the server part of the Resource
        /// member it reads. Renaming either side needs the other checked.
        /// </summary>
        public static string ErrorSendFromTallaRioToTORDATRAConnectServer => Resource.ErrorSendFromTallaRioToBEGOconnectServer;
        /// <summary>
        /// This line has the same name difference as the line above. The property and the Resource
        /// member use different server names.
        /// </summary>
        public static string ErrorOnRecievePrintJobFromTORDATRAConnectServer => Resource.ErrorOnRecievePrintJobFromBEGOconnectServer;
        public static string ErrorSubscrubeToPrintjobProgressChanged => Resource.ErrorSubscrubeToPrintjobProgressChanged;

        /// <summary>
        /// ErrorCheckConnectID, ErrorNoTargetConnectID and ErrorNoInternetConnection are separate
        /// from the Status texts above. For example, ErrorNoTargetConnectID and
        /// StatusNoTargetConnectID read different Resource members.
        /// </summary>
        public static string ErrorCheckConnectID => Resource.ErrorCheckConnectID;
        public static string ErrorNoTargetConnectID => Resource.ErrorNoTargetConnectID;
        public static string ErrorNoInternetConnection => Resource.ErrorNoInternetConnection;

        #endregion

        #region Labels

        /// <summary>
        /// These label properties forward by identical name. The order-status block below them is
        /// introduced by its own comment.
        /// </summary>
        public static string General => Resource.General;
        public static string ChairsidebyLab => Resource.ChairsidebyLab;
        public static string CADCAMOrders => Resource.CADCAMOrders;
        public static string Scancenter => Resource.Scancenter;
        public static string NotifyChanges => Resource.NotifyChanges;
        public static string QuiteNotification => Resource.QuiteNotification;
        public static string NotifyStatus => Resource.NotifyStatus;
        
        // ORDER STATUS
        public static string Created => Resource.Created;
        public static string Data_preparation => Resource.Data_preparation;
        public static string Production => Resource.Production;
        public static string Shipped => Resource.Shipped;
        public static string Delayed => Resource.Delayed;
        public static string Received => Resource.Received;
        public static string Commissioning => Resource.Commissioning;
        public static string Delivered => Resource.Delivered;
        public static string InProduction => Resource.InProduction;
        public static string Dispatchable => Resource.Dispatchable;
        public static string Canceled => Resource.Canceled;
        #endregion

        #region ErrorConfigWizard

        /// <summary>
        /// CADCAMOrder here and CADCAMOrders in Labels are two different Resource members. The
        /// singular and plural forms do not share text.
        /// </summary>
        public static string CADCAMOrder => Resource.CADCAMOrder;
        public static string SupportFor => Resource.SupportFor;
        public static string Statusofcadcam => Resource.Statusofcadcam;
        public static string StatusofOrder => Resource.StatusofOrder;
        public static string StatusTORDATRAGuideOrderPortal => Resource.StatusTORDATRAGuideOrderPortal;
        public static string ConnectionNotEstablished => Resource.ConnectionNotEstablished;
        #endregion

        #region ConfigurationWizard

        /// <summary>
        /// This is the longest region. Each wizard label, button text and form field is its own
        /// property, so every screen string can be translated independently.
        /// </summary>
        public static string StartConfigurationAssistent => Resource.StartConfigurationAssistent;
        public static string DoyouwanttousetheappforChairsidebyLab => Resource.DoyouwanttousetheappforChairsidebyLab;
        public static string Configuration => Resource.Configuration;
        public static string AbortConfiguration => Resource.AbortConfiguration;
        public static string Next => Resource.Next;
        public static string PleaseEnterYourLoginData => Resource.PleaseEnterYourLoginData;
        public static string Cancel => Resource.Cancel;
        /// <summary>
        /// NO and YES are bare words. YESPleaseLetUsVerify and NOWeWillCreate further down are
        /// separate, longer entries.
        /// </summary>
        public static string NO => Resource.NO;
        public static string YES => Resource.YES;
        public static string MyTORDATRAComConnectID => Resource.MyTORDATRAComConnectID;
        public static string ConnectID => Resource.ConnectID;
        public static string PleaseEnterTheTORDATRAConnectID => Resource.PleaseEnterTheTORDATRAConnectID;
        public static string YourConnectIDformyBEGOcom => Resource.YourConnectIDformyBEGOcom;
        public static string Save => Resource.Save;
        public static string Previous => Resource.Previous;
        public static string BEGOservices => Resource.BEGOservices;
        public static string Doyouwanttosubscribe => Resource.Doyouwanttosubscribe;
        public static string StatusofTORDATRAMedical => Resource.StatusofTORDATRAMedical;
        public static string myBEGOcom => Resource.myBEGOcom;
        public static string ToSubscribeToThisService => Resource.ToSubscribeToThisService;
        public static string DoYouHaveAlreadyAnAccount => Resource.DoYouHaveAlreadyAnAccount;
        public static string YESPleaseLetUsVerify => Resource.YESPleaseLetUsVerify;
        public static string NOWeWillCreate => Resource.NOWeWillCreate;
        public static string PleaseNote => Resource.PleaseNote;
        public static string YourLoginData => Resource.YourLoginData;
        public static string Email => Resource.Email;
        public static string YourEmailAddress => Resource.YourEmailAddress;
        public static string YourPassword => Resource.YourPassword;
        public static string ForgotPassword => Resource.ForgotPassword;
        public static string CreateNewAccount => Resource.CreateNewAccount;
        public static string BEGOCADCAMOrderPortal => Resource.BEGOCADCAMOrderPortal;
        public static string TORDATRAScanUndDesigncenter => Resource.TORDATRAScanUndDesigncenter;
        public static string TORDATRAGuideOrderPortal => Resource.TORDATRAGuideOrderPortal;
        /// <summary>
        /// Wizard texts come in numbered Title and Desc pairs: 10, 11 and 12. Step 12 has one more
        /// string, ConfigAssistant12DescNote.
        /// </summary>
        public static string ConfigAssistant10Title => Resource.ConfigAssistant10Title;
        public static string ConfigAssistant10Desc => Resource.ConfigAssistant10Desc;
        public static string YouEmailAddressForTORDATRAMedicalOrder => Resource.YouEmailAddressForTORDATRAMedicalOrder;
        public static string YouPasswordForTORDATRAMedicalOrder => Resource.YouPasswordForTORDATRAMedicalOrder;
        public static string ConfigAssistant11Title => Resource.ConfigAssistant11Title;
        public static string CreateAnAccount => Resource.CreateAnAccount;
        public static string ConfigAssistant11Desc => Resource.ConfigAssistant11Desc;
        public static string CustomerNumber => Resource.CustomerNumber;
        /// <summary>
        /// Names ending in Asterisk are distinct Resource entries from similar names without the
        /// suffix. For example, EMailAsterisk and Email read different members.
        /// </summary>
        public static string CompanyLaboratoryAsterisk => Resource.CompanyLaboratoryAsterisk;
        public static string EMailAsterisk => Resource.EMailAsterisk;
        public static string RepeatEmailAddress => Resource.RepeatEmailAddress;
        public static string FirstnameAsterisk => Resource.FirstnameAsterisk;
        public static string LastnameAsterisk => Resource.LastnameAsterisk;
        public static string TelephoneAsterisk => Resource.TelephoneAsterisk;
        public static string PreferredLanguageAsterisk => Resource.PreferredLanguageAsterisk;
        public static string StreetAsterisk => Resource.StreetAsterisk;
        public static string ZIPCodeAsterisk => Resource.ZIPCodeAsterisk;
        public static string CityAsterisk => Resource.CityAsterisk;
        public static string CountryAsterisk => Resource.CountryAsterisk;
        public static string PasswordAsterisk => Resource.PasswordAsterisk;
        public static string RepeatPasswordAsterisk => Resource.RepeatPasswordAsterisk;
        public static string PrivacyNotice => Resource.PrivacyNotice;
        public static string OpenPrivacyNotice => Resource.OpenPrivacyNotice;
        public static string IHerebyConfirm => Resource.IHerebyConfirm;
        public static string ConfigAssistant12Title => Resource.ConfigAssistant12Title;
        public static string ConfigAssistant12Desc => Resource.ConfigAssistant12Desc;
        public static string ConfigAssistant12DescNote => Resource.ConfigAssistant12DescNote;
        public static string ConnectIDOfVarseoPrinter => Resource.ConnectIDOfVarseoPrinter;
        public static string PleaseUseDifferentBrowserWindow => Resource.PleaseUseDifferentBrowserWindow;
        /// <summary>
        /// The language names are themselves localized strings. How German or Spanish is shown
        /// depends on what Resource returns, not on fixed text in this class.
        /// </summary>
        public static string German => Resource.German;
        public static string English => Resource.English;
        public static string French => Resource.French;
        public static string Italian => Resource.Italian;
        public static string Spanish => Resource.Spanish;
        #endregion

        #region ValidationErrors

        /// <summary>
        /// The validation messages are plain strings. This class does no validation and does not
        /// decide when any of these messages is shown.
        /// </summary>
        public static string ValueIsRequired => Resource.ValueIsRequired;
        public static string WrongCompanyID => Resource.WrongCompanyID;
        public static string TheTwoGivenTokensDoNotMatch => Resource.TheTwoGivenTokensDoNotMatch;
        public static string WrongEmailFormat => Resource.WrongEmailFormat;

        #endregion

        #region Waiter

        /// <summary>
        /// Loading is the only string in the Waiter region.
        /// </summary>
        public static string Loading => Resource.Loading;

        #endregion

        #region Balloon

        /// <summary>
        /// The names BallooCaseID and BallonIndication are spelled as they stand, and their
        /// Resource members have the same names.
        /// </summary>
        public static string BallooCaseID => Resource.BallooCaseID;

        public static string BallonIndication => Resource.BallonIndication;

        #endregion

        #region API_Error_Reponse

        /// <summary>
        /// PleaseSelectLanguage sits in the API error region but is an ordinary forwarder.
        /// GetErrorMessageByCode does not use it.
        /// </summary>
        public static string PleaseSelectLanguage => Resource.PleaseSelectLanguage;
         
        /// <summary>
        /// Uses a switch to look up the message for an integer code. The cases are sparse: 1 to 4,
        /// 400 and 401, 801 to 808, 810, 811, 815, 821 to 823, 845, and 901 to 911. Each matching
        /// case reads the Resource member named after its code and breaks. For example, 805 yields
        /// Resource.ErrorCode805Message. Any other value, including 0, negatives and gaps such as
        /// 809, leaves the initial value unchanged.
        /// </summary>
        public static string GetErrorMessageByCode(int code)
        {
            // There is no default branch, so this initial value is what unmatched codes return.
            // The method returns a string instead of throwing for codes it does not list.
            var text = "";
            // The cases are not in numeric order, since 400 and 401 come first. The order has no
            // effect, because each label is a distinct constant matched exactly.
            switch (code)
            {
                // Code 400 and code 4 are different cases. A caller must pass the exact number,
                // because nothing here reduces or normalises the value.
                case 400:
                    text = Resource.ErrorCode400Message;
                    break;
                case 401:
                    text = Resource.ErrorCode401Message;
                    break;
                // The single-digit codes 1 to 4 share one int range with the three-digit codes.
                // Callers use the same parameter for both.
                case 1:
                    text = Resource.ErrorCode1Message;
                    break;
                case 2:
                    text = Resource.ErrorCode2Message;
                    break;
                case 3:
                    text = Resource.ErrorCode3Message;
                    break;
                case 4:
                    text = Resource.ErrorCode4Message;
                    break;
                // 801 to 808 is a continuous run. The next case after 808 is 810.
                case 801:
                    text = Resource.ErrorCode801Message;
                    break;
                case 802:
                    text = Resource.ErrorCode802Message;
                    break;
                case 803:
                    text = Resource.ErrorCode803Message;
                    break;
                case 804:
                    text = Resource.ErrorCode804Message;
                    break;
                case 805:
                    text = Resource.ErrorCode805Message;
                    break;
                case 806:
                    text = Resource.ErrorCode806Message;
                    break;
                case 807:
                    text = Resource.ErrorCode807Message;
                    break;
                case 808:
                    text = Resource.ErrorCode808Message;
                    break;
                // There is no case for 809 between 808 and 810, so 809 returns the empty string.
                // The same is true for 812 to 814 and 816 to 820.
                case 810:
                    text = Resource.ErrorCode810Message;
                    break;
                case 811:
                    text = Resource.ErrorCode811Message;
                    break;
                case 815:
                    text = Resource.ErrorCode815Message;
                    break;
                case 821:
                    text = Resource.ErrorCode821Message;
                    break;
                case 822:
                    text = Resource.ErrorCode822Message;
                    break;
                case 823:
                    text = Resource.ErrorCode823Message;
                    break;
                // 845 stands alone. Codes 824 to 844 and 846 to 900 have no case and fall through
                // to the empty string.
                case 845:
                    text = Resource.ErrorCode845Message;
                    break;
                // 901 to 911 is the longest continuous run of cases. Adding 912 means adding a
                // case here and a matching Resource entry.
                case 901:
                    text = Resource.ErrorCode901Message;
                    break;
                case 902:
                    text = Resource.ErrorCode902Message;
                    break;
                case 903:
                    text = Resource.ErrorCode903Message;
                    break;
                case 904:
                    text = Resource.ErrorCode904Message;
                    break;
                case 905:
                    text = Resource.ErrorCode905Message;
                    break;
                case 906:
                    text = Resource.ErrorCode906Message;
                    break;
                case 907:
                    text = Resource.ErrorCode907Message;
                    break;
                case 908:
                    text = Resource.ErrorCode908Message;
                    break;
                case 909:
                    text = Resource.ErrorCode909Message;
                    break;
                case 910:
                    text = Resource.ErrorCode910Message;
                    break;
                case 911:
                    text = Resource.ErrorCode911Message;
                    break;
            }

            // The text is returned as read. No code number, fallback wording or formatting is
            // added, so a caller that wants to show the number must add it itself.
            return text;
        }
        #endregion
    }
}
