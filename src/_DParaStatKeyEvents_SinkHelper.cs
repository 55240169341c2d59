/*
 * Routes each callback of the control's event interface to a public delegate field, so callers
 * subscribe by assigning a field instead of implementing the interface. When the control calls a
 * method, the method passes its arguments unchanged to that field's delegate. If the field is
 * null, the method does nothing, so unset events are dropped.
 */
using System.Runtime.InteropServices;

namespace PrimaryInterOp.ParaStatKey
{
    /// <summary>
    /// Sink advised to the control's connection point: each event the control raises calls the
    /// delegate set for it, and an event whose delegate is not set is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DParaStatKeyEvents_SinkHelper : _DParaStatKeyEvents
    {
        /// <summary>
        /// Each field holds one delegate, and assigning replaces any earlier handler, so use += to
        /// keep several. Fields are read when an event arrives, so a later assignment applies from
        /// the next event on.
        /// </summary>
        public _DParaStatKeyEvents_HelpEventHandler m_HelpDelegate;
        public _DParaStatKeyEvents_InitOKEventHandler m_InitOKDelegate;
        public _DParaStatKeyEvents_EnableModulProcEventHandler m_EnableModulProcDelegate;
        public _DParaStatKeyEvents_CheckModulProcEventHandler m_CheckModulProcDelegate;
        public _DParaStatKeyEvents_StatKeyClickEventHandler m_StatKeyClickDelegate;
        public _DParaStatKeyEvents_StatKeyDownEventHandler m_StatKeyDownDelegate;
        public _DParaStatKeyEvents_StatKeyUpEventHandler m_StatKeyUpDelegate;
        public _DParaStatKeyEvents_StateChangedEventHandler m_StateChangedDelegate;
        public _DParaStatKeyEvents_IncParamEventHandler m_IncParamDelegate;

        /// <summary>
        /// The ?. check is what drops unhandled events. Without it, an unset field would throw
        /// NullReferenceException back into whoever raised the event.
        /// </summary>
        public void Help(string strModule, string strKey) => m_HelpDelegate?.Invoke(strModule, strKey);
        public void InitOK(bool bOK) => m_InitOKDelegate?.Invoke(bOK);
        public void EnableModulProc(short nProcID, bool bEnable) => m_EnableModulProcDelegate?.Invoke(nProcID, bEnable);
        public void CheckModulProc(short nProcID, bool bCheck) => m_CheckModulProcDelegate?.Invoke(nProcID, bCheck);
        public void StatKeyClick(short nState, bool bPlus) => m_StatKeyClickDelegate?.Invoke(nState, bPlus);
        public void StatKeyDown(short nState, bool bPlus) => m_StatKeyDownDelegate?.Invoke(nState, bPlus);
        public void StatKeyUp(short nState, bool bPlus) => m_StatKeyUpDelegate?.Invoke(nState, bPlus);
        public void StateChanged(short nState) => m_StateChangedDelegate?.Invoke(nState);
        public void IncParam(bool bPlus, short nStep) => m_IncParamDelegate?.Invoke(bPlus, nStep);
    }
}
