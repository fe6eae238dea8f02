/*
 * Event argument holders for the iris ActiveX control. Each class's constructor copies its
 * parameters into public, writable fields of the same name without checks, so nulls and any int
 * values arrive unchanged. The control's event wrapper builds one instance per raised event and
 * passes it to the subscribed delegate. FormEnroll subscribes to the String enroll events for the
 * left eye, the right eye and both eyes, and to BioIDMatchIrisEvent. The classes share no state
 * and need no call order beyond construction.
 */
namespace AxIxvoVia
{
    /// <summary>
    /// Event arguments of the iris control, one class per delegate in AxInterop.IxvoVia.cs. Each
    /// field carries the constructor parameter of the same name, in the order the multicaster
    /// passes them. The String events carry Base64 text (templates and images); the BioID events
    /// carry the device's int handles and sizes as received.
    /// </summary>
    public class _DMiveNixIrisCtrlEvents_StringEnrollBothIrisEventEvent
    {
        /// <summary>
        /// The fields are public and not readonly, so a handler can overwrite them, and nothing in
        /// the class copies them back or checks them again.
        /// </summary>
        public string irisTemplateLeft;
        public string irisTemplateRight;
        public string irisImageLeft;
        public string irisImageRight;
        /// <summary>
        /// Each eye gets two image strings, one without the 1 suffix and one with it, alongside its
        /// single template string.
        /// </summary>
        public string irisImageLeft1;
        public string irisImageRight1;
        public int enrollResult;

        public _DMiveNixIrisCtrlEvents_StringEnrollBothIrisEventEvent(string irisTemplateLeft, string irisTemplateRight, string irisImageLeft, string irisImageRight, string irisImageLeft1, string irisImageRight1, int enrollResult)
        {
            // The this. prefix is required because each parameter hides the field of the same
            // name. Without it, the line would assign the parameter to itself and leave the field
            // at its default, null for strings and 0 for ints.
            this.irisTemplateLeft = irisTemplateLeft;
            this.irisTemplateRight = irisTemplateRight;
            this.irisImageLeft = irisImageLeft;
            this.irisImageRight = irisImageRight;
            this.irisImageLeft1 = irisImageLeft1;
            this.irisImageRight1 = irisImageRight1;
            this.enrollResult = enrollResult;
        }
    }

    /// <summary>
    /// The left-eye event holds a subset of the both-eyes fields with identical names, so code that
    /// reads the left fields reads them the same way in either class.
    /// </summary>
    public class _DMiveNixIrisCtrlEvents_StringEnrollLeftIrisEventEvent
    {
        public string irisTemplateLeft;
        public string irisImageLeft;
        public string irisImageLeft1;
        public int enrollResult;

        public _DMiveNixIrisCtrlEvents_StringEnrollLeftIrisEventEvent(string irisTemplateLeft, string irisImageLeft, string irisImageLeft1, int enrollResult)
        {
            this.irisTemplateLeft = irisTemplateLeft;
            this.irisImageLeft = irisImageLeft;
            this.irisImageLeft1 = irisImageLeft1;
            this.enrollResult = enrollResult;
        }
    }

    /// <summary>
    /// This mirrors the left-eye class for the right eye: the same three strings and the result,
    /// with Right in place of Left.
    /// </summary>
    public class _DMiveNixIrisCtrlEvents_StringEnrollRightIrisEventEvent
    {
        public string irisTemplateRight;
        public string irisImageRight;
        public string irisImageRight1;
        public int enrollResult;

        public _DMiveNixIrisCtrlEvents_StringEnrollRightIrisEventEvent(string irisTemplateRight, string irisImageRight, string irisImageRight1, int enrollResult)
        {
            this.irisTemplateRight = irisTemplateRight;
            this.irisImageRight = irisImageRight;
            this.irisImageRight1 = irisImageRight1;
            this.enrollResult = enrollResult;
        }
    }

    public class _DMiveNixIrisCtrlEvents_JsonEnrollBothIrisEventEvent
    {
        /// <summary>
        /// The whole result arrives as one JSON string. Nothing here parses it, so a malformed or
        /// null string reaches the handler exactly as received.
        /// </summary>
        public string resultJson;

        public _DMiveNixIrisCtrlEvents_JsonEnrollBothIrisEventEvent(string resultJson)
        {
            this.resultJson = resultJson;
        }
    }

    public class _DMiveNixIrisCtrlEvents_JsonMatchIrisEventEvent
    {
        public string resultJson;

        public _DMiveNixIrisCtrlEvents_JsonMatchIrisEventEvent(string resultJson)
        {
            this.resultJson = resultJson;
        }
    }

    /// <summary>
    /// This is the int counterpart of the String both-eyes event, with two extra size fields placed
    /// before enrollResult.
    /// </summary>
    public class _DMiveNixIrisCtrlEvents_BioIDEnrollBothIrisEventEvent
    {
        public int irisTemplateLeft;
        public int irisTemplateRight;
        public int irisImageLeft;
        public int irisImageRight;
        public int irisImageLeft1;
        public int irisImageRight1;
        /// <summary>
        /// There is only one irisSize and one imageSize for all six handle values, so the two
        /// templates share one size and the four images share the other.
        /// </summary>
        public int irisSize;
        public int imageSize;
        public int enrollResult;

        public _DMiveNixIrisCtrlEvents_BioIDEnrollBothIrisEventEvent(int irisTemplateLeft, int irisTemplateRight, int irisImageLeft, int irisImageRight, int irisImageLeft1, int irisImageRight1, int irisSize, int imageSize, int enrollResult)
        {
            this.irisTemplateLeft = irisTemplateLeft;
            this.irisTemplateRight = irisTemplateRight;
            this.irisImageLeft = irisImageLeft;
            this.irisImageRight = irisImageRight;
            this.irisImageLeft1 = irisImageLeft1;
            this.irisImageRight1 = irisImageRight1;
            this.irisSize = irisSize;
            this.imageSize = imageSize;
            this.enrollResult = enrollResult;
        }
    }

    public class _DMiveNixIrisCtrlEvents_BioIDEnrollLeftIrisEventEvent
    {
        public int irisTemplateLeft;
        public int irisImageLeft;
        public int irisImageLeft1;
        /// <summary>
        /// The single-eye BioID events keep both size fields, in the same position after the
        /// handles and before enrollResult.
        /// </summary>
        public int irisSize;
        public int imageSize;
        public int enrollResult;

        public _DMiveNixIrisCtrlEvents_BioIDEnrollLeftIrisEventEvent(int irisTemplateLeft, int irisImageLeft, int irisImageLeft1, int irisSize, int imageSize, int enrollResult)
        {
            this.irisTemplateLeft = irisTemplateLeft;
            this.irisImageLeft = irisImageLeft;
            this.irisImageLeft1 = irisImageLeft1;
            this.irisSize = irisSize;
            this.imageSize = imageSize;
            this.enrollResult = enrollResult;
        }
    }

    public class _DMiveNixIrisCtrlEvents_BioIDEnrollRightIrisEventEvent
    {
        public int irisTemplateRight;
        public int irisImageRight;
        public int irisImageRight1;
        public int irisSize;
        public int imageSize;
        public int enrollResult;

        public _DMiveNixIrisCtrlEvents_BioIDEnrollRightIrisEventEvent(int irisTemplateRight, int irisImageRight, int irisImageRight1, int irisSize, int imageSize, int enrollResult)
        {
            this.irisTemplateRight = irisTemplateRight;
            this.irisImageRight = irisImageRight;
            this.irisImageRight1 = irisImageRight1;
            this.irisSize = irisSize;
            this.imageSize = imageSize;
            this.enrollResult = enrollResult;
        }
    }

    /// <summary>
    /// recordID is the 0-based number of the matched 512-byte entry of the list given to
    /// StringMatchIris (four per person); matchResult is 1 for a match.
    /// </summary>
    public class _DMiveNixIrisCtrlEvents_BioIDMatchIrisEventEvent
    {
        public int recordID;
        public int matchResult;

        /// <summary>
        /// Only two ints arrive. Turning recordID into a person needs the list that was passed to
        /// the match, and this class does not hold that list.
        /// </summary>
        public _DMiveNixIrisCtrlEvents_BioIDMatchIrisEventEvent(int recordID, int matchResult)
        {
            this.recordID = recordID;
            this.matchResult = matchResult;
        }
    }
}
