/*
 * Receives event callbacks from the ActiveX control through the _DMiveNixIrisCtrlEvents interface
 * and passes each one on to the AxMiveNixIrisCtrl wrapper it was built for. Every handler copies
 * its arguments unchanged into a matching event-args object. It then calls the parent's matching
 * Raise method, with the parent as sender, so subscribers to the wrapper get the control's
 * callbacks as ordinary .NET events. The only state is the parent reference set at construction.
 * Warning 1591, about public members without XML documentation, is off for the whole file and
 * restored at its end.
 */
#pragma warning disable 1591

namespace AxIxvoVia {
    
    
    /// <summary>
    ///Support class used to handle event multicasting for the ActiveX control AxIxvoVia.AxMiveNixIrisCtrl.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMiveNixIrisCtrlEventMulticaster : IxvoVia._DMiveNixIrisCtrlEvents {
        
        /// <summary>
        /// Target of every forwarded event, and also the sender handed to subscribers, so they see
        /// the wrapper rather than this sink object.
        /// </summary>
        private AxMiveNixIrisCtrl parent;
        
        /// <summary>
        /// The reference is stored without a check; if it were null, each later callback would
        /// throw a NullReferenceException when it tries to raise its event.
        /// </summary>
        public AxMiveNixIrisCtrlEventMulticaster(AxMiveNixIrisCtrl parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// All nine integers go into the event args as received; nothing here reads or checks them.
        /// The methods are virtual, so a derived sink can change how any callback is forwarded.
        /// </summary>
        public virtual void BioIDEnrollBothIrisEvent(int irisTemplateLeft, int irisTemplateRight, int irisImageLeft, int irisImageRight, int irisImageLeft1, int irisImageRight1, int irisSize, int imageSize, int enrollResult) {
            _DMiveNixIrisCtrlEvents_BioIDEnrollBothIrisEventEvent e = new _DMiveNixIrisCtrlEvents_BioIDEnrollBothIrisEventEvent(irisTemplateLeft, irisTemplateRight, irisImageLeft, irisImageRight, irisImageLeft1, irisImageRight1, irisSize, imageSize, enrollResult);
            this.parent.RaiseOnBioIDEnrollBothIrisEvent(parent, e);
        }
        
        /// <summary>
        /// The record ID and match result are forwarded exactly as they arrive, without any
        /// branching on their values.
        /// </summary>
        public virtual void BioIDMatchIrisEvent(int recordID, int matchResult) {
            _DMiveNixIrisCtrlEvents_BioIDMatchIrisEventEvent e = new _DMiveNixIrisCtrlEvents_BioIDMatchIrisEventEvent(recordID, matchResult);
            this.parent.RaiseOnBioIDMatchIrisEvent(parent, e);
        }
        
        public virtual void BioIDEnrollLeftIrisEvent(int irisTemplateLeft, int irisImageLeft, int irisImageLeft1, int irisSize, int imageSize, int enrollResult) {
            _DMiveNixIrisCtrlEvents_BioIDEnrollLeftIrisEventEvent e = new _DMiveNixIrisCtrlEvents_BioIDEnrollLeftIrisEventEvent(irisTemplateLeft, irisImageLeft, irisImageLeft1, irisSize, imageSize, enrollResult);
            this.parent.RaiseOnBioIDEnrollLeftIrisEvent(parent, e);
        }
        
        public virtual void BioIDEnrollRightIrisEvent(int irisTemplateRight, int irisImageRight, int irisImageRight1, int irisSize, int imageSize, int enrollResult) {
            _DMiveNixIrisCtrlEvents_BioIDEnrollRightIrisEventEvent e = new _DMiveNixIrisCtrlEvents_BioIDEnrollRightIrisEventEvent(irisTemplateRight, irisImageRight, irisImageRight1, irisSize, imageSize, enrollResult);
            this.parent.RaiseOnBioIDEnrollRightIrisEvent(parent, e);
        }
        
        /// <summary>
        /// The string variants carry text in place of the integer arguments and have no size
        /// parameters, so the event args hold only strings plus the enroll result.
        /// </summary>
        public virtual void StringEnrollBothIrisEvent(string irisTemplateLeft, string irisTemplateRight, string irisImageLeft, string irisImageRight, string irisImageLeft1, string irisImageRight1, int enrollResult) {
            _DMiveNixIrisCtrlEvents_StringEnrollBothIrisEventEvent e = new _DMiveNixIrisCtrlEvents_StringEnrollBothIrisEventEvent(irisTemplateLeft, irisTemplateRight, irisImageLeft, irisImageRight, irisImageLeft1, irisImageRight1, enrollResult);
            this.parent.RaiseOnStringEnrollBothIrisEvent(parent, e);
        }
        
        public virtual void StringEnrollLeftIrisEvent(string irisTemplateLeft, string irisImageLeft, string irisImageLeft1, int enrollResult) {
            _DMiveNixIrisCtrlEvents_StringEnrollLeftIrisEventEvent e = new _DMiveNixIrisCtrlEvents_StringEnrollLeftIrisEventEvent(irisTemplateLeft, irisImageLeft, irisImageLeft1, enrollResult);
            this.parent.RaiseOnStringEnrollLeftIrisEvent(parent, e);
        }
        
        public virtual void StringEnrollRightIrisEvent(string irisTemplateRight, string irisImageRight, string irisImageRight1, int enrollResult) {
            _DMiveNixIrisCtrlEvents_StringEnrollRightIrisEventEvent e = new _DMiveNixIrisCtrlEvents_StringEnrollRightIrisEventEvent(irisTemplateRight, irisImageRight, irisImageRight1, enrollResult);
            this.parent.RaiseOnStringEnrollRightIrisEvent(parent, e);
        }
        
        /// <summary>
        /// The JSON result is passed on as one unparsed string, and any parsing is left to
        /// subscribers.
        /// </summary>
        public virtual void JsonEnrollBothIrisEvent(string resultJson) {
            _DMiveNixIrisCtrlEvents_JsonEnrollBothIrisEventEvent e = new _DMiveNixIrisCtrlEvents_JsonEnrollBothIrisEventEvent(resultJson);
            this.parent.RaiseOnJsonEnrollBothIrisEvent(parent, e);
        }
        
        /// <summary>
        /// Like the enroll JSON callback, this forwards the match result string untouched to the
        /// parent's raise method.
        /// </summary>
        public virtual void JsonMatchIrisEvent(string resultJson) {
            _DMiveNixIrisCtrlEvents_JsonMatchIrisEventEvent e = new _DMiveNixIrisCtrlEvents_JsonMatchIrisEventEvent(resultJson);
            this.parent.RaiseOnJsonMatchIrisEvent(parent, e);
        }
    }
}
#pragma warning restore 1591
