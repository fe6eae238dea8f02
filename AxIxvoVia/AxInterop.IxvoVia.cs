/*
 * Declares nine delegate types that are marked visible to COM and share one shape. Each returns
 * void and takes an object sender plus an event object whose type name is the delegate's own name
 * without "Handler". The delegates fall into three groups by name prefix: String, Json and BioID.
 * Nothing in the file holds state or needs calls in a set order.
 */
namespace AxIxvoVia
{
    /// <summary>
    /// Putting ComVisibleAttribute(true) on the type exposes the delegate to COM and overrides any
    /// assembly-wide visibility setting. Every delegate below repeats this attribute.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DMiveNixIrisCtrlEvents_StringEnrollBothIrisEventEventHandler(object sender, _DMiveNixIrisCtrlEvents_StringEnrollBothIrisEventEvent e);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DMiveNixIrisCtrlEvents_StringEnrollLeftIrisEventEventHandler(object sender, _DMiveNixIrisCtrlEvents_StringEnrollLeftIrisEventEvent e);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DMiveNixIrisCtrlEvents_StringEnrollRightIrisEventEventHandler(object sender, _DMiveNixIrisCtrlEvents_StringEnrollRightIrisEventEvent e);
    
    /// <summary>
    /// The Json group has only two handlers: a both-iris enroll and a match.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DMiveNixIrisCtrlEvents_JsonEnrollBothIrisEventEventHandler(object sender, _DMiveNixIrisCtrlEvents_JsonEnrollBothIrisEventEvent e);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DMiveNixIrisCtrlEvents_JsonMatchIrisEventEventHandler(object sender, _DMiveNixIrisCtrlEvents_JsonMatchIrisEventEvent e);
    
    /// <summary>
    /// The BioID group has both, left and right enroll handlers, like the String group, plus a
    /// match handler.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DMiveNixIrisCtrlEvents_BioIDEnrollBothIrisEventEventHandler(object sender, _DMiveNixIrisCtrlEvents_BioIDEnrollBothIrisEventEvent e);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DMiveNixIrisCtrlEvents_BioIDEnrollLeftIrisEventEventHandler(object sender, _DMiveNixIrisCtrlEvents_BioIDEnrollLeftIrisEventEvent e);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DMiveNixIrisCtrlEvents_BioIDEnrollRightIrisEventEventHandler(object sender, _DMiveNixIrisCtrlEvents_BioIDEnrollRightIrisEventEvent e);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public delegate void _DMiveNixIrisCtrlEvents_BioIDMatchIrisEventEventHandler(object sender, _DMiveNixIrisCtrlEvents_BioIDMatchIrisEventEvent e);
}
