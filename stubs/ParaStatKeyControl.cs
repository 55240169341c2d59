// Stand-in for the ParaStatKey ActiveX control, which can't run here (there is no COM): it is
// handed the sink its connection point would be advised with, and raises events on it by DispId.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.ParaStatKey
{
    public sealed class ParaStatKeyControl
    {
        private readonly _DParaStatKeyEvents sink;

        public ParaStatKeyControl(_DParaStatKeyEvents sink)
        {
            this.sink = sink;
        }

        /// <summary>
        /// Calls the event method whose [DispId] is dispId, as IDispatch::Invoke reaches a managed sink.
        /// </summary>
        public void Raise(int dispId, params object[] args)
        {
            MethodInfo method = typeof(_DParaStatKeyEvents).GetMethods()
                .FirstOrDefault(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == dispId)
                ?? throw new ArgumentException("No event has DispId " + dispId, nameof(dispId));
            method.Invoke(sink, args);
        }
    }
}
