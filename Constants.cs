using System;

namespace BrateTro
{
    /// <summary>
    /// Codes compared against values returned by the iris camera library, so they must not be
    /// renumbered.
    /// </summary>
    public class Constants
    {
        public Constants()
        {
        }
        //Irisking sdk's erros
        public const int IC_SDKERR_FAKE_EYE  = -2080374768; // Fatal error. It was a fake eye. Unable to capture
        public const int IC_SDKERR_TIMEOUT = -2080374775; // Time out error
        public const int IC_SDKERR_LICENSE = -2080374776; // No License
        public const int IC_SDKERR_IMPVERSION = -2080374777; // Obsoload SDK
        public const int IC_SDKERR_PARAMETER = -2080374778; // Parameter error
        public const int IC_SDKERR_FAILURE = -2080374779; // Operation failed
        public const int IC_SDKERR_AUTH = -2080374780; // Biometric Certification failed
        public const int IC_SDKERR_SOCKET = -2080374781; // Connect failed
        public const int IC_SDKERR_CLOSE = -2080374782; // Not been Open
        public const int IC_SDKERR_OPEN = -2080374783; // Device open error
        public const int IC_ERROR_ICAM_RETURN = -1000007;
        public const int IC_SDKERR_NONE = 0;
        /// <summary>
        /// Same value as IAIRIS_ERROR_BAD_IMAGE, so both cannot appear as case labels in one
        /// switch.
        /// </summary>
        public const int IC_IRIS_BAD_IMAGE = -2147418109; // Bad image


        // IAiCamIrisLib (version 7.X) error codes
        public const int IAIRIS_ERROR_NONE = 0; // No error
        /// <summary>
        /// These are 0x80010001 to 0x80010004 written as signed ints.
        /// </summary>
        public const int IAIRIS_ERROR_OPEN = -2147418111; // Device open error
        public const int IAIRIS_ERROR_PARAMETER = -2147418110; // Function parameter error
        public const int IAIRIS_ERROR_BAD_IMAGE = -2147418109; // Bad image
        public const int IAIRIS_ERROR_LICENSE = -2147418108; // No License

        // IAiCamIrisLib (version 8.4 and above) error codes       
        public const int IC_ERROR_WIEGAND_OUT_DISABLED = -2080374767; // Wiegand out is turned off.
        public const int IC_ERROR_RELAY_ALREADY_TURNED_ON = -2080374766; // Relay is already on, cannot turn it on
        public const int IS_ERROR_LOW_ICAM_VERSION = -2080374764; // Low version of iCAM
        public const int IS_ERROR_UPGRADE_FAILED = -2080374763; // Upgrade failed.
        public const int IS_ERROR_UPGRADE_NOT_REQUIRED = -2080374760; // Upgrade not required.
        public const int IS_ERROR_OBSOLETE_DAT_FILES = -2080374761; // *.dat files are obsolete. plz download a latest dat files.
        public const int IS_ERROR_ALREADY_OPEN = -2080374762; // Device is already opened. Device must be closed 


        // Defines for Eye selection
        public const int EYE_RIGHT = 1; //Iris right
        public const int EYE_LEFT = 2; //Iris left
        public const int EYE_BOTH   = 3; //Iris both
        public const int EYE_EITHER = 4; //Iris either

        /// <summary>
        /// Same numbers as EYE_RIGHT through EYE_EITHER, so values from the two sets compare equal.
        /// </summary>
        public const int IS_IRIS_RIGHT  = 1;
        public const int IS_IRIS_LEFT   = 2;
        public const int IS_IRIS_BOTH   = 3;
        public const int IS_IRIS_EITHER = 4;

        // Defines fot Illumination code
        public const int IS_ILLUM_RIGHT  = 1; // Right eye illuminated
        public const int IS_ILLUM_LEFT   = 2; // Left eye illuminated
        public const int IS_ILLUM_BOTH   = 3; // Both eyes illuminated
        public const int IS_ILLUM_FUSION = 4; // Auto eye selection

        // Defines for Range Information
        public const int IS_RNG_NEAR_RANGE      = 1;
        public const int IS_RNG_OPERATING_RANGE = 2;
        public const int IS_RNG_FAR_RANGE       = 3;
        public const int IS_RNG_OUT_OF_RANGE    = 4;

        public const int IS_ENROLLMENT = 1;
        public const int IS_RECOGNITION = 2;

        /// <summary>
        /// Mode selectors, not sizes; the pixel dimensions appear only in the names.
        /// </summary>
        public const int IS_FI_480X640 = 1; // HD mode
        public const int IS_FI_240X320 = 2; // Low Resolution mode
        public const int IS_FI_120X160 = 3; // Very Low Resolution mode

        //Defines for I/O
        public const int IS_EIF_SMART_CARD = 1; // Smart card device, selection for I/O pin setup
        public const int IS_EIF_WIEGNAD_IN = 2; // Wiegand in device, selection for I/O pin setup
        public const int IS_EIF_WIEGAND_OUT = 3; // Wiegand out device, selection for I/O pin setup
        public const int IS_EIF_SERIAL_INTF = 4; // Serial interface, selection for I/O pin setup
        public const int IS_EIF_GPI1 = 5; // General Purpose Input 1, selection for I/O pin setup 
        public const int IS_EIF_GPI2 = 6; // General Purpose Input 2, selection for I/O pin setup 
        public const int IS_EIF_GPO1 = 7; // General Purpose Output 1, selection for I/O pin setup 
        public const int IS_EIF_GPO2 = 8; // General Purpose Output 2, selection for I/O pin setup

        public const int IS_SND_NONE = 0;
        public const int IS_SND_CAMERA_SHUTTER = 1;
        public const int IS_SND_MOVE_FORWARD = 2;
        public const int IS_SND_MOVE_BACKWARD = 3;
        public const int IS_SND_CENTER_EYES_IN_MIRROR = 4;
        public const int IS_SND_IDENTIFIED = 5;
        public const int IS_SND_NOT_IDENTIFY = 6;
        public const int IS_SND_VERIFIED = 7;
        public const int IS_SND_NOT_VERIFY = 8;
        public const int IS_SND_PRESENT_CARD = 9;
        public const int IS_SND_FINISH_IRIS_CAPTURE = 10;
        public const int IS_SND_OPERATION_BEEP = 11;
        public const int IS_SND_OPERATION_SMART_BEEP = 12;

        public const int IS_VFD_NONE = 0;
        public const int IS_VFD_INITIALIZING = 1;
        public const int IS_VFD_CONNECTING = 2;
        public const int IS_VFD_CONNEDTED = 3;
        public const int IS_VFD_LOOK_INTO_CAMERA = 4;
        public const int IS_VFD_IN_OPERATING_RANGE = 5;
        public const int IS_VFD_MOVE_CLOSER = 6;
        public const int IS_VFD_MOVE_BACK = 7;
        public const int IS_VFD_OUT_OF_RANGE = 8;
        public const int IS_VFD_TIMEOUT = 9;
        public const int IS_VFD_IDENTIFIED = 10;
        public const int IS_VFD_NOT_IDENTIFIED = 11;
        public const int IS_VFD_VERIFYED = 12;
        public const int IS_VFD_NOT_VERIFYED = 13;
        public const int IS_VFD_ACCESS_DENIED = 14;
        public const int IS_VFD_THANK_YOU = 15;
        public const int IS_VFD_ENTER_PIN = 16;
        public const int IS_VFD_PRESENT_CARD = 17;

        //not use enum for indication
        public const int IS_IND_NONE = 0;
        public const int IS_IND_SUCCESS = 1;
        public const int IS_IND_FAILURE = 2;
        public const int IS_IND_BUSY = 3;
        public const int IS_IND_ERROR = 4;
        public const int IS_IND_TURN_ON = 5;
        public const int IS_IND_TURN_OFF = 6;

        public const int IS_STAT_DISCONNECT_NETWORK = 1;
        public const int IS_STAT_COVER_CLOSED = 2;
        public const int IS_STAT_COVER_OPEN = 3;
        public const int IS_STAT_RANGE_INFORMATION = 4;
        public const int IS_STAT_ICUPGRADE_STATUS = 6;

        public const int IS_IRIS_STAT_NONE  = 0;
        public const int IS_IRIS_STAT_FAKE  = 1; //can not used with iris sdk v.8.X.X and upper version
        public const int IS_IRIS_STAT_FAIL  = 2;

        public const int IS_FACE_AUDIT_OFF = 0;  //Face Audit Off
        public const int IS_FACE_AUDIT_ON  = 1;  //Face Audit On

        public const int ISC_DETECTCARD_SUCCESS = 1;
        /// <summary>
        /// Here 0 means timeout and 1 success, unlike the error sets, where 0 is success.
        /// </summary>
        public const int ISC_DETECTCARD_TIMEOUT = 0;
        public const int ISC_STAT_DISCONNECT = 2;
        

        /// <summary>
        /// These are static uint fields, not consts, so they cannot be case labels. Codes above
        /// int.MaxValue, such as 0x80020001, need a cast before being compared with an int result.
        /// </summary>
        public static uint IAIRISTEMPLATE_ERROR_NONE      = 0;
        public static uint IAIRISTEMPLATE_ERROR_PARAMETER = 0x80020001;

        public static uint IASMARTCARD_ERROR_NONE               = 0;
        public static uint IASMARTCARD_ERROR_PARAMETER          = 0x80100001;
        public static uint IASMARTCARD_ERROR_KEYS               = 0x80100002;
        public static uint IASMARTCARD_ERROR_COM                = 0x80100003;
        public static uint IASMARTCARD_ERROR_OPEN               = 0x80100004;
        public static uint IASMARTCARD_ERROR_CLOSE              = 0x80100005;
        public static uint IASMARTCARD_ERROR_UNKNOWN            = 0x80100006;
        public static uint IASMARTCARD_ERROR_LOAD_PROC          = 0x80100007;
        public static uint IASMARTCARD_ERROR_LOAD_LIBRARY       = 0x80100008;
        public static uint IASMARTCARD_ERROR_WRONG_DATA         = 0x80100009;
        public static uint IASMARTCARD_ERROR_MEMORY             = 0x80100010;
        public static uint IASMARTCARD_ERROR_ENCRYPT            = 0x80100011;
        public static uint IASMARTCARD_ERROR_DECRYPT            = 0x80100012;
        public static uint IASMARTCARD_ERROR_PORT_OPEN          = 0x80100013;
        public static uint IASMARTCARD_ERROR_PORT_CLOSE         = 0x80100014;
        public static uint IASMARTCARD_ERROR_PORT_CLEAR         = 0x80100015;
        public static uint IASMARTCARD_ERROR_TIMEOUT            = 0x80100016;
        public static uint IASMARTCARD_ERROR_READ_DATA          = 0x80100017;
        public static uint IASMARTCARD_ERROR_WRITE_DATA         = 0x80100018;
        public static uint IASMARTCARD_ERROR_CLEAR_DATA         = 0x80100019;
        public static uint IASMARTCARD_ERROR_CARD_NOT_EXIST     = 0x80100020;
        public static uint IASMARTCARD_ERROR_CARD_ACCESS        = 0x80100021;
        public static uint IASMARTCARD_ERROR_RESPONSE           = 0x80100022;
        public static uint IASMARTCARD_ERROR_INVALID_CARD       = 0x80100023;
        public static uint IASMARTCARD_ERROR_OFFSET             = 0x80100024;
        public static uint IASMARTCARD_ERROR_WRONG_KEY          = 0x80100025;
        
        public static uint GSC_IRIS_TAG = 0x60;
        public static uint GSC_TYPE_IRIS = 0x03;
        public static uint GSC_ALGORITHM_IRIDIAN = 0x04;
        public static uint GSC_CARD_ID_TAG = 35;
        public static uint GSC_EYE_RIGHT = 0x0003;
        public static uint GSC_EYE_LEFT = 0x0004;
        public static uint GSC_IRISCODE_HEADER_SIZE = 7;
        public static uint CARD_ID_SIZE = 20;
        /// <summary>
        /// Static initializers run in textual order, so this reads CARD_ID_SIZE as 20 and gives 22;
        /// placed above CARD_ID_SIZE it would read 0 and give 2.
        /// </summary>
        public static uint GSC_CARD_ID_CONTAINER_SIZE = 2 + CARD_ID_SIZE;
        public static uint MAX_HID_DATA_SIZE = 1880;
        
        /// <summary>
        /// An int field left unset is 0, which reads as FORMAT_IA_EAC.
        /// </summary>
        public static int FORMAT_IA_EAC = 0;
        public static int FORMAT_GSC_IS_NO_CRYPTO = 1;
        public static int FORMAT_GSC_IS_AES = 2;
        public static int FORMAT_GSC_IS_DES = 3;
        public static int FORMAT_GSC_IS_DES3 = 4;

        public const int IRISCODE_SIZE = 512;

        //The title name
        public const string TITLE = "CSharp_Sample";

        //IrisKing demo parameters
        public const int SC_TEMPLETE_RAW                                  = 1;
        public const int SC_TEMPLETE_GSCIS                                = 2;
        public const int SC_ICLASS_LIB_ID                                 = 1;
        public const int SC_SMART_ID_LIB_ID                               = 2;
        public const int SC_MIFARE_LIB_ID                                 = 3;
        public const int SC_MIFARE_OPTION                                 = 80;
        public const int SC_WAIT_INTERVAL                                 = 10000;
        public const int SC_HID_OPTION                                    = 13;
        public const int SC_SMARD_ID_OPTION                               = 11;
        public const int SC_STATE_IDLE                                    = 0;
        public const int SC_STATE_WRITE                                   = 1;
        public const int SC_STATE_READ                                    = 2;
        public const int SC_STATE_OPEN                                    = 3;
        public const int SC_STATE_VERIFY                                  = 4;
        public const int SC_STATE_WAITFORCARD                             = 5;
        /// <summary>
        /// Information key passed to GetInformation in IrisCodeListMgr to read the Hamming distance
        /// after a successful match.
        /// </summary>
        public const int RECOGNITION_HD = 200;



        public const int ISC_CARDTYPE_HID_16K_2  = 1; // HID iClass-support for IrisKing 1000
        public const int ISC_CARDTYPE_HID_16K_16 = 2; // HID iClass-support for IrisKing 1000
        public const int ISC_CARDTYPE_DESFIRE    = 3; // Desfire-support for IrisKing 1000
        public const int ISC_CARDTYPE_MIFARE_1K  = 4; // Mifare-support for IrisKing 1000
        public const int ISC_CARDTYPE_MIFARE_4K  = 5; // Mifare-support for IrisKing 1000

        // Eye selection mode for demo
        /*Iris Selection Mode*/
        public const int DEFAULT_IRIS_MODE  = 0;
        public const int RIGHT_IRIS_MODE    = 1;
        public const int LEFT_IRIS_MODE     = 2;
        public const int BOTH_EYE_MODE      = 3;
        public const int EITHER_EYE_MODE    = 4;
        public const int RL_EYE_MODE        = 5;
        public const int LR_EYE_MODE        = 6;
        /// <summary>
        /// Distinct from EITHER_EYE_MODE (4) despite the similar name.
        /// </summary>
        public const int EYE_EITHER_MODE   = 7;

        // Image Capture Mode
        public const int LIVE_IMAGE_ON_MODE    = 1;
        public const int LIVE_IMAGE_OFF_MODE   = 0;

        public const int DB_FILE_NOT_FOUND = -2;
    
        /// <summary>
        /// Starts at 1, so 0 is none of these states.
        /// </summary>
        public const int BAD_IRIS = 1;
        public const int FAKE_IRIS = 2;
        public const int GOOD_IRIS = 3;
    }
}
