/*
 * Tests dispatch end to end through the control's Raise. One test sets every delegate and raises
 * each DispId once. The other sets a single delegate and checks that an event with no handler is
 * skipped without stopping later ones.
 */
using System.Collections.Generic;
using PrimaryInterOp.ParaStatKey;
using Xunit;

public class EventSinkTests
{
    [Fact]
    public void EachEventReachesItsOwnDelegateByDispId()
    {
        var log = new List<string>();
        // Every handler appends a tagged line to one shared log, so the assertion checks both
        // which delegate ran and the order of the calls.
        var sink = new _DParaStatKeyEvents_SinkHelper
        {
            m_HelpDelegate = (m, k) => log.Add($"Help {m} {k}"),
            m_InitOKDelegate = ok => log.Add($"InitOK {ok}"),
            m_EnableModulProcDelegate = (id, on) => log.Add($"Enable {id} {on}"),
            m_CheckModulProcDelegate = (id, on) => log.Add($"Check {id} {on}"),
            m_StatKeyClickDelegate = (s, p) => log.Add($"Click {s} {p}"),
            m_StatKeyDownDelegate = (s, p) => log.Add($"Down {s} {p}"),
            m_StatKeyUpDelegate = (s, p) => log.Add($"Up {s} {p}"),
            m_StateChangedDelegate = s => log.Add($"State {s}"),
            m_IncParamDelegate = (p, n) => log.Add($"Inc {p} {n}"),
        };
        var control = new ParaStatKeyControl(sink);

        control.Raise(1004, "Mod", "Key");
        control.Raise(1020, true);
        control.Raise(1030, (short)3, false);
        control.Raise(1031, (short)4, true);
        control.Raise(1100, (short)5, true);
        control.Raise(1101, (short)6, false);
        control.Raise(1102, (short)7, true);
        // Raise forwards args as given, so their count and types must match the event method's
        // parameters, or reflection throws.
        control.Raise(1103, (short)8);
        control.Raise(1, false, (short)9);

        Assert.Equal(new[] { "Help Mod Key", "InitOK True", "Enable 3 False", "Check 4 True", "Click 5 True",
            "Down 6 False", "Up 7 True", "State 8", "Inc False 9" }, log);
    }

    [Fact]
    public void EventWithoutHandlerIsDroppedAndOthersStillArrive()
    {
        var log = new List<string>();
        var sink = new _DParaStatKeyEvents_SinkHelper { m_StateChangedDelegate = s => log.Add($"State {s}") };
        var control = new ParaStatKeyControl(sink);

        // No click handler is set, so this call must return without logging or throwing for the
        // log to end up holding only the state entry.
        control.Raise(1100, (short)1, true);
        control.Raise(1103, (short)2);

        Assert.Equal(new[] { "State 2" }, log);
    }
}
