/*
 * Assigns console-printing handlers to the sink, hands the sink to the control and raises four
 * events by DispId, each reaching the handler assigned for it.
 */
using System;
using PrimaryInterOp.ParaStatKey;

void OnStatKey(short nState, bool bPlus) => Console.WriteLine($"StatKey state {nState}, plus {bPlus}");

var sink = new _DParaStatKeyEvents_SinkHelper();
sink.m_StatKeyClickDelegate = OnStatKey;
sink.m_StatKeyUpDelegate = OnStatKey;
sink.m_IncParamDelegate = (bPlus, nStep) => Console.WriteLine($"IncParam plus {bPlus}, step {nStep}");
sink.m_HelpDelegate = (strModule, strKey) => Console.WriteLine($"Help {strModule}/{strKey}");

var control = new ParaStatKeyControl(sink);
// The short casts matter because reflection will not narrow a boxed int to a short parameter.
control.Raise(1100, (short)2, true);
control.Raise(1102, (short)2, false);
control.Raise(1, true, (short)5);
control.Raise(1004, "Mixer", "Gain");
