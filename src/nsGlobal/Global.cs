/*
 * Holds the program's shared static state and the routines that fill it. ConfigFileReadAll points
 * the shared config object at szHomeDir plus Config.ini, reads it, and copies each SERVER, WORK
 * INFORMATION, PLC CNET, INDIGATOR and PRINTER entry into the workinfo struct. ConfigFileWriteAll
 * pushes the same fields back under the same section and key names, then writes the file.
 * WorkingFileReadAll loads Working.ini into the second Config object in the same way. LogWrite
 * appends timestamped lines to a daily file named after the workspace code in workinfo, so it
 * depends on the config read having run.
 */
using System;
using System.Security.Cryptography;


namespace nsGlobal
{
    class Global
    {
        public const string szMainPgmName = @"mes_jaltetor_A003.exe";
        public const string szVersionFile = @"JaltetorFiles.ini";
        public const string szVersionManager = @"JaltetorFilesDownload.exe";
        public const char   cDivChar = '~';

        #region ClassSelect
        //--------------------------------------------------------
        //  iTem Select
        //-------------------------------------------------------
        public static nsConfig.Config config = new nsConfig.Config();
        /// <summary>
        /// This is a second Config instance, separate from config, so Working.ini entries and
        /// Config.ini entries are held apart. In this class it is loaded only by
        /// WorkingFileReadAll.
        /// </summary>
        public static nsConfig.Config working = new nsConfig.Config();
        //#
        //# Socket setting
        //#
        public static nsSocketServer.SocketServer socketSvr = new nsSocketServer.SocketServer();
        //#
        //# Control Data
        //#
        public static ConfigContent workinfo = new ConfigContent();
        #endregion

        //#
        //# class member variable
        //#
        public static System.Collections.Hashtable htFacilitys = new System.Collections.Hashtable();
        public static System.Collections.ArrayList  alWorking = new System.Collections.ArrayList();

        #region ConfigPart
        /// <summary>
        ///  File Name & Path Setting
        /// </summary>
        public static string szConfigFile = "Config.ini";
        public static string szWorkingFile = "Working.ini";
        /// <summary>
        /// This prefix is joined directly in front of the INI file names, with no separator added.
        /// The empty default makes both files resolve against the current working directory, and
        /// any non-empty value must end with its own separator.
        /// </summary>
        public static string szHomeDir = "";

        /// <summary>
        /// This instance method touches only static fields, so any Global instance gives the same
        /// result. The path is assigned to strConfigFile before ConfigFileRead is called on the
        /// same object.
        /// </summary>
        public void ConfigFileReadAll()
        {
            //# Initialize config's file name member
            config.strConfigFile = Global.szHomeDir + Global.szConfigFile ;
            //#
            //# config file read
            //#
            config.ConfigFileRead();

            // Each lookup passes an empty default, so a missing section or key leaves the matching
            // workinfo field as an empty string rather than null. Because workinfo is a static
            // struct field, these assignments change the shared copy in place.
            workinfo.szServerIP = config.ConfigReadData("SERVER", "ServerIP", "");
            workinfo.szPortNo = config.ConfigReadData("SERVER", "PortNo", "");
            workinfo.szFactoryCD = config.ConfigReadData("WORK INFORMATION", "FactoryCD", "");
            workinfo.szFactoryNM = config.ConfigReadData("WORK INFORMATION", "FactoryNM", "");
            workinfo.szProcessCD = config.ConfigReadData("WORK INFORMATION", "ProcessCD", "");
            workinfo.szProcessNM = config.ConfigReadData("WORK INFORMATION", "ProcessNM", "");
            workinfo.szWorkSpaceCD = config.ConfigReadData("WORK INFORMATION", "WorkSpaceCD", "");
            workinfo.szWorkSpaceNM = config.ConfigReadData("WORK INFORMATION", "WorkSpaceNM", "");
            workinfo.szOperatorCD = config.ConfigReadData("WORK INFORMATION", "OperatorCD", "");
            workinfo.szOperatorNM = config.ConfigReadData("WORK INFORMATION", "OperatorNM", "");
            workinfo.szFacilityCD = config.ConfigReadData("WORK INFORMATION", "FacilityCD", "");
            workinfo.szFacilityNM = config.ConfigReadData("WORK INFORMATION", "FacilityNM", "");
            // The INI keys MixingCD and MixingNM are stored in the szJob_code fields.
            // ConfigFileWriteAll uses the same pairing, so renaming either side means changing
            // both methods together.
            workinfo.szJob_code = config.ConfigReadData("WORK INFORMATION", "MixingCD", "");
            workinfo.szJob_codeNM = config.ConfigReadData("WORK INFORMATION", "MixingNM", "");

            // 링용 PLC Cnet
            workinfo.szPLC_Cnet_USEYN = config.ConfigReadData("PLC CNET", "USE", "");
            workinfo.szPLC_Cnet_Model = config.ConfigReadData("PLC CNET", "MODEL", "");
            workinfo.szPLC_Cnet_Port = config.ConfigReadData("PLC CNET", "Port", "");
            workinfo.szPLC_Cnet_Baudrate = config.ConfigReadData("PLC CNET", "Baudrate", "");
            workinfo.szPLC_Cnet_Paritybit = config.ConfigReadData("PLC CNET", "Paritybit", "");
            workinfo.szPLC_Cnet_Databit = config.ConfigReadData("PLC CNET", "Databit", "");
            // The key is spelled stopbit in lower case in both the PLC CNET and INDIGATOR
            // sections, and the write method uses the same spelling.
            workinfo.szPLC_Cnet_Stopbit = config.ConfigReadData("PLC CNET", "stopbit", "");
            workinfo.szPLC_Cnet_LOG = config.ConfigReadData("PLC CNET", "LOG", "");

            // 인디게이터
            workinfo.szINDIGATOR_USEYN = config.ConfigReadData("INDIGATOR", "USE", "");
            workinfo.szINDIGATOR_Port = config.ConfigReadData("INDIGATOR", "Port", "");
            workinfo.szINDIGATOR_Baudrate = config.ConfigReadData("INDIGATOR", "Baudrate", "");
            workinfo.szINDIGATOR_Paritybit = config.ConfigReadData("INDIGATOR", "Paritybit", "");
            workinfo.szINDIGATOR_Databit = config.ConfigReadData("INDIGATOR", "Databit", "");
            workinfo.szINDIGATOR_Stopbit = config.ConfigReadData("INDIGATOR", "stopbit", "");

            workinfo.szPrinterName = config.ConfigReadData("PRINTER", "PRINTER NAME", "");
        }
        
        /// <summary>
        /// Writes all work information to the config file.
        /// </summary>
        public void ConfigFileWriteAll()
        {
            // Every field is written under the section and key name that ConfigFileReadAll reads
            // it from, so values written here come back into the same fields on the next read.
            // This method does not set config.strConfigFile, so the path left by ConfigFileReadAll
            // is the one in effect.
            config.ConfigWriteData("SERVER", "ServerIP", workinfo.szServerIP);
            config.ConfigWriteData("SERVER", "PortNo", workinfo.szPortNo);
            config.ConfigWriteData("WORK INFORMATION", "FactoryCD", workinfo.szFactoryCD);
            config.ConfigWriteData("WORK INFORMATION", "FactoryNM", workinfo.szFactoryNM);
            config.ConfigWriteData("WORK INFORMATION", "ProcessCD", workinfo.szProcessCD);
            config.ConfigWriteData("WORK INFORMATION", "ProcessNM", workinfo.szProcessNM);
            config.ConfigWriteData("WORK INFORMATION", "WorkSpaceCD", workinfo.szWorkSpaceCD);
            config.ConfigWriteData("WORK INFORMATION", "WorkSpaceNM", workinfo.szWorkSpaceNM);
            config.ConfigWriteData("WORK INFORMATION", "OperatorCD", workinfo.szOperatorCD);
            config.ConfigWriteData("WORK INFORMATION", "OperatorNM", workinfo.szOperatorNM);
            config.ConfigWriteData("WORK INFORMATION", "FacilityCD", workinfo.szFacilityCD);
            config.ConfigWriteData("WORK INFORMATION", "FacilityNM", workinfo.szFacilityNM);
            config.ConfigWriteData("WORK INFORMATION", "MixingCD", workinfo.szJob_code);
            config.ConfigWriteData("WORK INFORMATION", "MixingNM", workinfo.szJob_codeNM);

            config.ConfigWriteData("PLC CNET", "USE", workinfo.szPLC_Cnet_USEYN);
            config.ConfigWriteData("PLC CNET", "MODEL", workinfo.szPLC_Cnet_Model);
            config.ConfigWriteData("PLC CNET", "Port", workinfo.szPLC_Cnet_Port);
            config.ConfigWriteData("PLC CNET", "Baudrate", workinfo.szPLC_Cnet_Baudrate);
            config.ConfigWriteData("PLC CNET", "Paritybit", workinfo.szPLC_Cnet_Paritybit);
            config.ConfigWriteData("PLC CNET", "Databit", workinfo.szPLC_Cnet_Databit);
            config.ConfigWriteData("PLC CNET", "stopbit", workinfo.szPLC_Cnet_Stopbit);
            config.ConfigWriteData("PLC CNET", "LOG", workinfo.szPLC_Cnet_LOG);

            config.ConfigWriteData("INDIGATOR", "USE", workinfo.szINDIGATOR_USEYN);
            config.ConfigWriteData("INDIGATOR", "Port", workinfo.szINDIGATOR_Port);
            config.ConfigWriteData("INDIGATOR", "Baudrate", workinfo.szINDIGATOR_Baudrate);
            config.ConfigWriteData("INDIGATOR", "Paritybit", workinfo.szINDIGATOR_Paritybit);
            config.ConfigWriteData("INDIGATOR", "Databit", workinfo.szINDIGATOR_Databit);
            config.ConfigWriteData("INDIGATOR", "stopbit", workinfo.szINDIGATOR_Stopbit);

            config.ConfigWriteData("PRINTER", "PRINTER NAME", workinfo.szPrinterName);
            // The file write happens once, after every value has been handed to config.
            config.ConfigFileWrite();
        }

        public void WorkingFileReadAll()
        {
            // This follows the same pattern as ConfigFileReadAll: set the path on the working
            // object first, then read it.
            Global.working.strConfigFile = Global.szHomeDir + Global.szWorkingFile;
            Global.working.ConfigFileRead();
        }

        public void WorkingFileWriteAll()
        {
        }

        public static void LogWrite(string szStr)
        {
            try
            {
                string szExePath;
                string szFilePath;
                // This takes the full path of the executing assembly's first module; only its
                // directory part is kept below.
                szExePath = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName;
                // This keeps the trailing separator, and the file name follows it directly.
                szExePath = szExePath.Substring(0, szExePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                // The name is the workspace code, an underscore, the current date as yyyyMMdd, and
                // .log, giving one file per workspace per day. For code WS01 it is WS01_ followed
                // by the eight date digits and .log. A null workspace code, as before the config
                // is read, concatenates as empty, so the name starts with the underscore.
                szFilePath = szExePath + Global.workinfo.szWorkSpaceCD + "_" + System.DateTime.Now.ToString("yyyyMMdd") + ".log";

                // The directory is cut at the last separator of the full file path. It matches the
                // exe directory unless the workspace code itself contains a separator, in which
                // case that subdirectory is created here.
                System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(szFilePath.Substring(0, szFilePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1));
                if (!dir.Exists) dir.Create();

                // OpenOrCreate does not truncate, and the seek to the end below makes each call
                // append. FileShare.ReadWrite allows other handles on the same file to stay open
                // for reading and writing while this one writes.
                System.IO.FileStream logFS = new System.IO.FileStream(szFilePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
                System.IO.StreamWriter log = new System.IO.StreamWriter(logFS);

                log.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                // Each entry is the yyyy/MM/dd HH:mm:ss timestamp, one space, the message, and
                // CRLF.
                log.Write("{0}", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                log.Write(" " + szStr);
                log.Write("\r\n");

                log.Flush();
                // Closing the writer also closes the FileStream it wraps, releasing the file
                // before the next call reopens it.
                log.Close();
            }
            catch (System.Exception e)
            {
                // Any exception during logging is caught and dropped here, so a logging failure
                // never reaches the caller and that entry is lost.
                e.ToString();
            }
        }
        #endregion

        #region StructPart
        //#
        //# Received data Structure declare and Memory definition 
        //#
        public struct ConfigContent
        {
            /// <summary>
            /// Every value stays the string read from the INI, including ports, baud rates and bit
            /// settings; no parsing happens in this struct.
            /// </summary>
            public string szServerIP;
            public string szPortNo;
            public string szFactoryCD;
            public string szFactoryNM;
            public string szOperatorCD;
            public string szOperatorNM;
            public string szProcessCD;
            public string szProcessNM;
            public string szWorkSpaceCD;
            public string szWorkSpaceNM;
            public string szJob_code;
            public string szJob_codeNM;
            public string szFacilityCD;
            public string szFacilityNM;
            
            // 링용PLC Cnet
            public string szPLC_Cnet_USEYN;
            public string szPLC_Cnet_Model;
            public string szPLC_Cnet_Port;
            public string szPLC_Cnet_Paritybit;
            public string szPLC_Cnet_Baudrate;
            public string szPLC_Cnet_Databit;
            public string szPLC_Cnet_Stopbit;
            public string szPLC_Cnet_LOG;

            // 인디게이터
            public string szINDIGATOR_USEYN;
            public string szINDIGATOR_Port;
            public string szINDIGATOR_Paritybit;
            public string szINDIGATOR_Baudrate;
            public string szINDIGATOR_Databit;
            public string szINDIGATOR_Stopbit;

            public string szPrinterName;
        }

        /// <summary>
        /// WORKING1 is 0 and NOTHING follows as 1, so NOTHING equals the number of entries before
        /// it and can bound index loops.
        /// </summary>
        public enum alWorkings_ITEMS:int
        {
            WORKING1=0          //첫번째 작업중 항목
            ,NOTHING        //항목수
        }
        #endregion

        #region GlobalConstPart 
        public struct Process
        {
            /// <summary>
            /// The step codes are two-digit strings rising by ten from 10 to 50. Because they all
            /// have the same length, string comparison orders them the same way numeric comparison
            /// would.
            /// </summary>
            public const string PREPARE     = "10";
            public const string MIXING      = "20";
            public const string FORMING     = "30";
            public const string ASSEMBLY    = "40";
            public const string COMPLETE    = "50";
        }


        
        public struct MeasureStatus
        {
            public const string Working = "진행";
            public const string Worked = "완료";
        }

        public struct PLCAddress
        {
            /// <summary>
            /// The addresses are kept as plain text: the letter D followed by four digits.
            /// </summary>
            public const string OperationTime = "D0000";
            public const string WorkStart = "D0001";
            public const string WorkEnd = "D0002";
        }

        public struct JobCodeDiv
        {
            /// <summary>
            /// Each code constant is followed by its matching _NM name constant. CARBON_OIL pairs
            /// with CABRON_OIL_NM, spelled as it stands.
            /// </summary>
            public const string SSCHEMICAL = "R11";
            public const string SSCHEMICAL_NM = "소량약품칭량";
            public const string RUBBER = "R12";
            public const string RUBBER_NM = "원료고무칭량";
            public const string CCHEMICAL = "R13";
            public const string CCHEMICAL_NM = "일반약품칭량";
            public const string CARBON_OIL = "R17";
            public const string CABRON_OIL_NM = "카본오일칭량";
            public const string ROLLER_1 = "R31";
            public const string ROLLER_1_NM = "롤라믹싱 1차";
            public const string ROLLER_2 = "R32";
            public const string ROLLER_2_NM = "롤라믹싱 2차";
            public const string ROLLER_3 = "R33";
            public const string ROLLER_3_NM = "롤라믹싱 3차";
        }

        public struct CarbonOilDiv
        {
            /// <summary>
            /// These use the same code and name pairing as JobCodeDiv. CARBON's name constant is
            /// CARBONI_NM, spelled as it stands.
            /// </summary>
            public const string CARBON = "R020";
            public const string CARBONI_NM = "카본류";
            public const string OIL = "R030";
            public const string OIL_NM = "오일류";
        }

        public struct CommonChemicalDiv
        {
            /// <summary>
            /// These are two-character codes, each followed by its _NM name constant.
            /// </summary>
            public const string BANBARI = "A0";
            public const string BANBARI_NM = "반바리";
            public const string NIDERGI = "B0";
            public const string NIDERGI_NM = "니더기";
        }
        #endregion
    }
}
