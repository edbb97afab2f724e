using System;
using System.Linq;

namespace MiteVel.Utilities.VCUtilities
{
    /// <summary>
    /// The tool class for PELVOVAN Care folder access.
    /// </summary>
    public class VCPathManager
    {
        #region constants definition

        /// <summary>
        /// PELVOVAN Care local application data path for user
        /// </summary>
        private static string _VCProgramDataPath = VCCommonFunc.GetUserDatapath();

        /// <summary>
        /// PELVOVAN Care installed path for local application
        /// </summary>
        private static string _VCProgramFilesPath = AppDomain.CurrentDomain.BaseDirectory.ToString();

        /// <summary>
        /// Path of Language Region Folder
        /// </summary>
        private static string _langRegionFolderPath = string.Concat(_VCProgramFilesPath, @"langregion\");

        /// <summary>
        /// Path of Graphic Update file.
        /// </summary>
        private static string _graphicUpdateFilePath = string.Concat(_VCProgramFilesPath, @"graphicUpdate.xml");

        /// <summary>
        /// Path of Ignore list file.
        /// </summary>
        private static string _ignoreListFilePath = string.Concat(_VCProgramFilesPath, @"ignoreList.xml");

        /// <summary>
        /// Contacts.xsd file path in VC program files folder.
        /// </summary>
        private static string _contactsXSDFilePath = string.Concat(_VCProgramFilesPath, "Contacts.xsd");

        /// <summary>
        /// Path of dtd folder.
        /// </summary>
        private static string _dtdFolderPath = string.Concat(_VCProgramDataPath, @"dtd\");

        /// <summary>
        /// Path of report folder.
        /// </summary>
        private static string _reportFolderPath = string.Concat(_VCProgramDataPath, @"report\");

        /// <summary>
        /// Path of html report folder.
        /// </summary>
        private static string _htmlReportFolderPath = string.Concat(_VCProgramDataPath, @"html\");

        /// <summary>
        /// Path of hdd diagnostics report folder.
        /// </summary>
        private static string _hddDiagnosticsReportFolderPath = string.Concat(_reportFolderPath, @"HddDiagnostics\");

        /// <summary>
        /// Path of html_index.xml file.
        /// </summary>
        private static string _htmlIndexFilePath = string.Concat(_htmlReportFolderPath, "html_index.xml");

        /// <summary>
        /// Path of Metrics folder
        /// </summary>
        private static string _metricsFolderPath = string.Concat(_VCProgramDataPath, @"Metrics\");

        /// <summary>
        /// Path of Server Status File file.
        /// </summary>
        private static string _metricsServerStatusFilePath = string.Concat(_metricsFolderPath, "ServerStatus.xml");

        /// <summary>
        /// Path of Metrics file.
        /// </summary>
        private static string _metricsFilePath = string.Concat(_VCProgramDataPath, "Metrics.xml");

        /// <summary>
        /// Path of talking.dat.
        /// </summary>
        private static string _talkingDatFilePath = string.Concat(_VCProgramDataPath, "talking.dat");

        /// <summary>
        /// Path of HotTopic folder.
        /// </summary>
        private static string _hotTopicFolderPath = string.Concat(_VCProgramDataPath, @"HotTopic\");

        /// <summary>
        /// Path of topicMessages.xml file.
        /// </summary>
        private static string _topicMessagesFilePath = string.Concat(_hotTopicFolderPath, "topicMessages.xml");

        /// <summary>
        /// Path of hottopics.xml file.
        /// </summary>
        private static string _hottopicsFilePath = string.Concat(_hotTopicFolderPath, "hottopics.xml");

        /// <summary>
        /// Path of SelfHeal folder.
        /// </summary>
        private static string _selfHealFolderPath = string.Concat(_VCProgramDataPath, @"SelfHeal\");

        /// <summary>
        /// Path of vuupdate.xml file.
        /// </summary>
        private static string _vuUpdateFilePath = string.Concat(_selfHealFolderPath, "vuupdate.xml");
        /// <summary>
        /// Unlike VUUpdateFilePath, which points inside the SelfHeal folder, this path sits
        /// directly in the user data folder. The two share the file name "vuupdate.xml" but are
        /// separate files, so writing through one property never changes what the other reads.
        /// </summary>
        private static string _vuFilePathForOCC = string.Concat(_VCProgramDataPath, "vuupdate.xml");
        /// <summary>
        /// Path of AllSelfhealReport.xml file.
        /// </summary>
        private static string _allSelfhealReportFilePath = string.Concat(_selfHealFolderPath, "AllSelfhealReport.xml");

        /// <summary>
        /// Path of CurrentSelfhealReport.xml file.
        /// </summary>
        private static string _currentSelfhealReportfilePath = string.Concat(_selfHealFolderPath, "CurrentSelfhealReport.xml");

        /// <summary>
        /// Path of CpufdConfiguration.xml file.
        /// </summary>
        private static string _cpufdFilePath = string.Concat(_VCProgramDataPath, "CpufdConfiguration.xml");

        /// <summary>
        /// Path of Notification folder.
        /// </summary>
        private static string _notificationFolderPath = string.Concat(_VCProgramDataPath, @"Notification\");

        /// <summary>
        /// Path of "NotificationInfor.xml" file.
        /// </summary>
        private static string _notificationInfoFilePath = string.Concat(_notificationFolderPath, "NotificationInfor.xml");

        /// <summary>
        /// The path of self healing HTTP file in VOU.
        /// </summary>
        private static string _urlOfSelfHealInVOU = @"http://advisor.example/care/advisor/";

        /// <summary>
        /// The path of self healing HTTP file in VOAP.
        /// </summary>
        private static string _urlOfSelfHealInVOAP = @"http://advisor.example/care/advisor/VOAP/";

        /// <summary>
        /// The path of self healing HTTP file in VOE.
        /// </summary>
        private static string _urlOfSelfHealInVOE = @"http://advisor.example/care/advisor/VOE/";

        /// <summary>
        /// The path of self healing HTTP file in VOC.
        /// </summary>
        private static string _urlOfSelfHealInVOC = @"http://advisor.example/care/advisor/VOC/";

        /// <summary>
        /// The path of self healing HTTP file in VOJ.
        /// </summary>
        private static string _urlOfSelfHealInVOJ = @"http://advisor.example/care/advisor/VOJ/";

        /// <summary>
        /// The path of http files in us region.
        /// </summary>
        private static string _urlPathOfHTTPInUS = @"http://downloads.example/US/pc/";

        /// <summary>
        /// Intel data.
        /// </summary>
        private static string _intelDataFolderPath = string.Concat(_VCProgramDataPath, "inteldata");

        /// <summary>
        /// The path of OCA.xml file.
        /// </summary>
        private static string _ocaFilePath = string.Concat(_VCProgramDataPath, "oca.xml");

        /// <summary>
        /// The path of log file folder.
        /// </summary>
        private static string _logFolderPath = string.Concat(_VCProgramDataPath, @"log\");

        /// <summary>
        /// The path of message file.
        /// </summary>
        private static string _messageXmlFilePath = string.Concat(_VCProgramDataPath, "Message.xml");

        /// <summary>
        /// The path of feedback file.
        /// </summary>
        private static string _feedbackFilePath = string.Concat(_VCProgramDataPath, "Feedback.xml");

        /// <summary>
        /// The path of VCOneClickWeekly.xml file.
        /// </summary>
        private static string _VCOneClickWeeklyXmlFilePath = string.Concat(_VCProgramDataPath, "VCOneClickWeekly.xml");

        /// <summary>
        /// The path of VCOneClickMonthly.xml file.
        /// </summary>
        private static string _VCOneClickMonthlyXmlFilePath = string.Concat(_VCProgramDataPath, "VCOneClickMonthly.xml");

        /// <summary>
        /// The path of LaunchProcess.bat file.
        /// </summary>
        private static string _LaunchProcessBatPath = string.Concat(_VCProgramFilesPath, @"LaunchProcess.bat");

        /// <summary>
        /// The Path of ContactXml file.
        /// </summary>
        private static string _contactXmlFilePath = _VCProgramDataPath;

        /// <summary>
        /// The path of DynamiccontentXml file
        /// </summary>
        private static string _dynamiccontentXmlFilePath = _VCProgramDataPath;

        /// <summary>
        /// The Path of BattRemainingCharge.XML file.
        /// </summary>
        private static string _rsocLogFilePath = string.Concat(_VCProgramDataPath, @"BattRemainingCharge.xml");

        /// <summary>
        /// The Path of legacy flag file
        /// </summary>
        private static string _legacyFlagFilePath = string.Concat(_VCProgramDataPath, @"9326DD50-86F1-44FA-B8FA-3032B74BEB5A.dat");

        /// <summary>
        /// The path of PathConfig.xml.
        /// </summary>
        private static string _configurationXmlFilePath = string.Concat(_VCProgramFilesPath, @"PathConfig.xml");
        /// <summary>
        /// Built from the install folder, so it points at the copy of FDR.exe shipped beside the
        /// running assembly. It is never looked up on the system path, and moving the executable
        /// out of the base directory breaks this path.
        /// </summary>
        private static string _FDRPath = string.Concat(_VCProgramFilesPath, @"FDR.exe");

        /// <summary>
        /// LocalPage, LocalSubPage and LocalPageTemp all live in the per-user data folder rather
        /// than the install folder. Each user therefore gets their own copies, and nothing needs
        /// write access to the install location.
        /// </summary>
        private static string _LocalPage = string.Concat(_VCProgramDataPath, @"LocalPage.html");
        private static string _LocalSubPage = string.Concat(_VCProgramDataPath, @"LocalSubPage.html");
        private static string _LocalPageTemp = string.Concat(_VCProgramDataPath, @"LocalPageTemp.html");
        
        #endregion

        #region public properties for access

        /// <summary>
        /// The Path of ContactXml file.
        /// </summary>
        public static string ContactXmlFilePath
        {
            // This returns the bare user data folder, not a file. Callers must append the contact
            // file name themselves, or they will open the directory itself.
            get { return _contactXmlFilePath; }
        }

        /// <summary>
        /// The Path of DynamiccontentXml file.
        /// </summary>
        public static string DynamiccontentXmlFilePath
        {
            // Like ContactXmlFilePath, this is only the user data folder with no file name. The
            // file name has to be added by the caller.
            get { return _dynamiccontentXmlFilePath; }
        }

        /// <summary>
        /// PELVOVAN Care local application data path for user
        /// </summary>
        public static string VCProgramDataPath
        {
            // Every per-user path in this class is built by plain concatenation onto this value,
            // with no separator inserted. If VCCommonFunc.GetUserDatapath returns a folder without
            // a trailing backslash, names run together: for example "C:\Data" plus "log\" gives
            // "C:\Datalog\". All static fields are computed once, on first use of the class, so a
            // later change to the data folder is not picked up.
            get { return _VCProgramDataPath; }
        }

        /// <summary>
        /// PELVOVAN Care installed path for local application.
        /// </summary>
        public static string VCProgramFilesPath
        {
            // AppDomain.BaseDirectory normally ends with a directory separator, which is why the
            // install-relative paths can be concatenated without adding one. The value comes from
            // the current AppDomain, so it follows the host executable's folder rather than the
            // folder of this assembly when the two differ.
            get { return _VCProgramFilesPath; }
        }

        /// <summary>
        /// Path of Notification folder.
        /// </summary>
        public static string NotificationFolderPath {
            get { return _notificationFolderPath; }
        }

        /// <summary>
        /// Path of "NotificationInfor.xml" file.
        /// </summary>
        public static string NotificationInfoFilePath {
            get { return _notificationInfoFilePath; }
        }

        /// <summary>
        /// Path of Server Status File file.
        /// </summary>
        public static string metricsServerStatusFilePath {
            // The folder is built first and this path depends on it, which works because static
            // field initializers run in textual order. Reordering the fields so this one comes
            // before _metricsFolderPath would make it read a null folder. String.Concat treats
            // null as empty, so the result would be just "ServerStatus.xml", a relative path.
            get { return _metricsServerStatusFilePath; }
        }

        /// <summary>
        /// Path of message file.
        /// </summary>
        public static string VCMessageXmlFilePath{
            get { return _messageXmlFilePath; }
        }

        /// <summary>
        /// Path of feedback file.
        /// </summary>
        public static string VCFeedbackFilePath {
            get { return _feedbackFilePath; }
        }

        /// <summary>
        /// Path of VCOneClickWeekly file.
        /// </summary>
        public static string VCOneClickWeeklyXmlFilePath
        {
            get { return _VCOneClickWeeklyXmlFilePath; }
        }

        /// <summary>
        /// Path of VCOneClickMonthly file.
        /// </summary>
        public static string VCOneClickMonthlyXmlFilePath
        {
            get { return _VCOneClickMonthlyXmlFilePath; }
        }

        /// <summary>
        /// Path of Graphic Update file.
        /// </summary>
        public static string GraphicUpdateFilePath
        {
            get { return _graphicUpdateFilePath; }
        }

        /// <summary>
        /// Path of topicMessages.xml file.
        /// </summary>
        public static string topicMessagesFilePath
        {
            get { return _topicMessagesFilePath; }
        }

        /// <summary>
        /// Path of hottopics.xml file.
        /// </summary>
        public static string hottopicsFilePath
        {
            get { return _hottopicsFilePath; }
        }

        /// <summary>
        /// Path of AllSelfhealReport.xml file.
        /// </summary>
        public static string AllSelfhealReportFilePath
        {
            get { return _allSelfhealReportFilePath; }
        }

        /// <summary>
        /// Path of CurrentSelfhealReport.xml file.
        /// </summary>
        public static string CurrentSelfhealReportfilePath
        {
            get { return _currentSelfhealReportfilePath; }
        }

        /// <summary>
        /// Path of Ignore list file.
        /// </summary>
        public static string IgnoreListFilePath
        {
            get { return _ignoreListFilePath; }
        }

        /// <summary>
        /// Path of hdd diagnostics report folder.
        /// </summary>
        public static string HddDiagnosticsReportFolderPath
        {
            // This is nested under the report folder and ends with a backslash, so callers can
            // append file names directly. It is derived from _reportFolderPath, so that field must
            // stay declared above this one.
            get { return _hddDiagnosticsReportFolderPath; }
        }

        /// <summary>
        /// Path of html report folder.
        /// </summary>
        public static string HtmlReportFolderPath
        {
            get { return _htmlReportFolderPath; }
        }

        /// <summary>
        /// Path of html_index.xml file.
        /// </summary>
        public static string HtmlIndexFilePath
        {
            // This depends on _htmlReportFolderPath being initialized first. The result is the
            // html folder followed by "html_index.xml".
            get { return _htmlIndexFilePath; }
        }

        /// <summary>
        /// Path of ReportFolder.
        /// </summary>
        public static string ReportFolderPath
        {
            get { return _reportFolderPath; }
        }

        /// <summary>
        /// Path of talking.dat.
        /// </summary>
        public static string TalkingDatFilePath
        {
            get { return _talkingDatFilePath; }
        }

        /// <summary>
        /// Path of Metrics file.
        /// </summary>
        public static string MetricsFilePath
        {
            get { return _metricsFilePath; }
        }

        /// <summary>
        /// Path of Metrics folder
        /// </summary>
        public static string MetricsFolderPath
        {
            get { return _metricsFolderPath; }
        }

        /// <summary>
        /// Path of Intel data.
        /// </summary>
        public static string IntelDataFolderPath
        {
            // Unlike the other folder paths, this one has no trailing backslash. Callers must add
            // a separator before appending a file name.
            get { return _intelDataFolderPath; }
        }

        /// <summary>
        /// Path of Language and Region folder.
        /// </summary>
        public static string LangRegionFolderPath
        {
            // This folder sits under the install directory and ends with a backslash. It is shared
            // by all users and is read from the program's own location.
            get { return _langRegionFolderPath; }
        }

        /// <summary>
        /// Path of dtd folder.
        /// </summary>
        public static string DtdFolderPath
        {
            get { return _dtdFolderPath; }
        }

        /// <summary>
        /// Path of HotTopic folder.
        /// </summary>
        public static string HotTopicFolderPath
        {
            get { return _hotTopicFolderPath; }
        }

        /// <summary>
        /// Path of log file folder.
        /// </summary>
        public static string LogFolderPath
        {
            get { return _logFolderPath; }
        }

        /// <summary>
        /// Path of SelfHeal folder.
        /// </summary>
        public static string SelfHealFolderPath
        {
            get { return _selfHealFolderPath; }
        }

        /// <summary>
        /// Path of OCA.xml file.
        /// </summary>
        public static string OCAFilePath
        {
            get { return _ocaFilePath; }
        }

        /// <summary>
        /// Path of vuupdate.xml file.
        /// </summary>
        public static string VUUpdateFilePath
        {
            // Contrast this with VUFilePathForOCC. This copy lives under the SelfHeal folder, so
            // it depends on _selfHealFolderPath being declared earlier.
            get { return _vuUpdateFilePath; }
        }
        /// <summary>
        /// Path of Contacts.xsd file.
        /// </summary>
        public static string ContactsXSDFilePath
        {
            get { return _contactsXSDFilePath; }
        }

        /// <summary>
        /// Path of feedback file.
        /// </summary>
        public static string FeedbackFilePath
        {
            // This returns the same field as VCFeedbackFilePath. Both names resolve to the one
            // Feedback.xml in the user data folder.
            get { return _feedbackFilePath; }
        }

        /// <summary>
        /// The path of self healing HTTP file in VOU.
        /// </summary>
        public static string urlOfSelfHealInVOU
        {
            // The self-heal and download addresses are fixed literals, and all of them end with
            // "/". Callers can append a file name directly, and a configuration change cannot
            // alter them at run time.
            get { return _urlOfSelfHealInVOU; }
        }

        /// <summary>
        /// The path of self healing HTTP file in VOAP.
        /// </summary>
        public static string urlOfSelfHealInVOAP
        {
            get { return _urlOfSelfHealInVOAP; }
        }

        /// <summary>
        /// The path of self healing HTTP file in VOE.
        /// </summary>
        public static string urlOfSelfHealInVOE
        {
            get { return _urlOfSelfHealInVOE; }
        }

        /// <summary>
        /// The path of self healing HTTP file in VOC.
        /// </summary>
        public static string urlOfSelfHealInVOC
        {
            get { return _urlOfSelfHealInVOC; }
        }


        /// <summary>
        /// The path of self healing HTTP file in VOJ.
        /// </summary>
        public static string urlOfSelfHealInVOJ
        {
            get { return _urlOfSelfHealInVOJ; }
        }

        public static string VUFilePathForOCC
        {
            get { return _vuFilePathForOCC; }
        }

        /// <summary>
        /// The path of LaunchProcess.bat file.
        /// </summary>
        public static string LaunchProcessBatPath
        {
            get { return _LaunchProcessBatPath; }
        }

        /// <summary>
        /// The path of http files in us region.
        /// </summary>
        public static string UrlPathOfHTTPInUS
        {
            get { return _urlPathOfHTTPInUS; }
        }

        /// <summary>
        /// The path of PathConfig.xml.
        /// </summary>
        public static string ConfigurationXmlFilePath
        {
            get { return _configurationXmlFilePath; }
        }
        public static string FDRPath
        {
            get { return _FDRPath; }
        }

        /// <summary>
        /// legacy flag file path
        /// </summary>
        public static string LegacyFlagFile
        {
            // The file name is a fixed GUID-style literal in the user data folder. Its presence or
            // content is the flag, so renaming it would orphan existing files.
            get { return _legacyFlagFilePath; }
        }

        /// <summary>
        /// The Path of BattRemainingCharge.XML file.
        /// </summary>
        public static string RSOCLogFile
        {
            get { return _rsocLogFilePath; }
        }

        /// <summary>
        /// The path of CpufdConfiguration.xml file.
        /// </summary>
        public static string CpufdFilePath
        {
            get { return _cpufdFilePath; }
        }

        public static string LocalPage
        {
            get { return _LocalPage; }
        }

        public static string LocalSubPage
        {
            get { return _LocalSubPage; }
        }

        public static string LocalPageTemp
        {
            get { return _LocalPageTemp; }
        }
        #endregion


    }
}
