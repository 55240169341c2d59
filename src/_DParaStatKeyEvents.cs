/*
 * Declares the .NET shape of a COM dispatch event interface, plus one delegate per event whose
 * parameter list matches the interface method of the same name, so managed handlers can be typed
 * for each event. The interface is imported by its Guid and called through IDispatch, so each call
 * is matched by DispId rather than by method order. ComVisible(false) keeps the delegates out of
 * any exported COM type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.ParaStatKey
{
    [ComVisible(false)]
    public delegate void _DParaStatKeyEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);

    [ComVisible(false)]
    public delegate void _DParaStatKeyEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);

    [ComVisible(false)]
    public delegate void _DParaStatKeyEvents_IncParamEventHandler(bool bPlus, short nStep);

    /// <summary>
    /// Both strings are marshaled as COM BSTRs, matching the Help method in the interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DParaStatKeyEvents_HelpEventHandler([MarshalAs(UnmanagedType.BStr)]string strModule, [MarshalAs(UnmanagedType.BStr)]string strKey);

    [ComVisible(false)]
    public delegate void _DParaStatKeyEvents_InitOKEventHandler(bool bOK);

    [ComVisible(false)]
    public delegate void _DParaStatKeyEvents_StatKeyClickEventHandler(short nState, bool bPlus);

    /// <summary>
    /// Click, Down and Up take the same (short, bool) parameters but stay separate delegate types,
    /// one per event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DParaStatKeyEvents_StatKeyDownEventHandler(short nState, bool bPlus);

    [ComVisible(false)]
    public delegate void _DParaStatKeyEvents_StatKeyUpEventHandler(short nState, bool bPlus);

    [ComVisible(false)]
    public delegate void _DParaStatKeyEvents_StateChangedEventHandler(short nState);

    /// <summary>
    /// COM finds this interface by its Guid, so the Guid must stay equal to the one the component
    /// declares.
    /// </summary>
    [Guid("D21A53A2-77F4-11CF-918D-0020AF3C12CE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _DParaStatKeyEvents
    {
        /// <summary>
        /// PreserveSig passes calls through without HRESULT-to-exception translation, and
        /// InternalCall with ComImport means no managed body exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1004)]
        void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1020)]
        void InitOK(bool bOK);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1030)]
        void EnableModulProc(short nProcID, bool bEnable);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1031)]
        void CheckModulProc(short nProcID, bool bCheck);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1100)]
        void StatKeyClick(short nState, bool bPlus);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1101)]
        void StatKeyDown(short nState, bool bPlus);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1102)]
        void StatKeyUp(short nState, bool bPlus);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1103)]
        void StateChanged(short nState);
        /// <summary>
        /// DispId 1 lies outside the 1000-range used by the other events, and dispatch goes by this
        /// number, so placing IncParam last has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void IncParam(bool bPlus, short nStep);
    }
}
