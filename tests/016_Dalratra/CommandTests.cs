extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using Xunit;
using DatabaseVoids = Dalratra::Dalratra.Classes.DatabaseVoids;
using ICardType = Dalratra::Dalratra.Classes.ICardType;
using CommandType = Dalratra::Dalratra.Controls.Ribbon.CommandType;
using FrmMain = Dalratra::Dalratra.FrmMain;
using FrmMainPage = Dalratra::Dalratra.Forms.FrmMainPage;
using ControlsLibraries = Dalratra::Dalratra.Controls.ControlsLibraries;
using lControlsStaticTools = Dalratra::Dalratra.Controls.ElnoRa.lControls.lControlsStaticTools;

namespace Tests.Dalratra
{
    /// <summary>
    /// The command table: every case of DatabaseVoids.RunCommand(string …) must reach a screen, and every command
    /// that the ribbon's typed buttons, the card openers and the menus hand it must have a case. Read from the
    /// program's own IL (no window is opened): a case reaches a screen when its code creates a Form, or calls an
    /// opener of DatabaseVoids that returns one or creates one.
    /// </summary>
    public class CommandTests
    {
        // Cases whose work is no screen of the program's: a search pop-up, the help program, closing, backing up, repairing.
        static readonly string[] Actions = {
            "Command/Ganz", "Command/RunSearch", "Command/HelpMe", "Command/Desktop", "Command/CloseDesk",
            "Commands/Maintenance/FixTheCurrentDatabase", "Command/BackupDataDb", "Command/BackupAllData",
            "Command/CloseFiscalCycle/CloseWorkingShift" };

        // Card-type commands that have no screen in the program (their names are listed in the README).
        static readonly string[] Unjoined = { "Show.ALL.Allsal.p", "Show.ALL.ALLBillsTypes", "Sh.REC_JORDERS", "HFX.HF.BILL_TYPE5" };

        static readonly Dictionary<short, OpCode> Ops = typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);

        class Ins { public int Offset, Next; public OpCode Op; public int Token; public int[] Targets = new int[0]; }

        static List<Ins> Decode(MethodBase m)
        {
            byte[] il = m.GetMethodBody().GetILAsByteArray();
            var list = new List<Ins>();
            for (int p = 0; p < il.Length;)
            {
                var ins = new Ins { Offset = p };
                short code = il[p++];
                if (code == 0xFE) code = (short)(0xFE00 | il[p++]);
                ins.Op = Ops[code];
                switch (ins.Op.OperandType)
                {
                    case OperandType.InlineNone: break;
                    case OperandType.ShortInlineBrTarget: ins.Targets = new[] { p + 1 + (sbyte)il[p] }; p += 1; break;
                    case OperandType.InlineBrTarget: ins.Targets = new[] { p + 4 + BitConverter.ToInt32(il, p) }; p += 4; break;
                    case OperandType.ShortInlineI: case OperandType.ShortInlineVar: p += 1; break;
                    case OperandType.InlineVar: p += 2; break;
                    case OperandType.InlineI8: case OperandType.InlineR: p += 8; break;
                    case OperandType.InlineSwitch:
                        int n = BitConverter.ToInt32(il, p), end = p + 4 + 4 * n;
                        ins.Targets = Enumerable.Range(0, n).Select(i => end + BitConverter.ToInt32(il, p + 4 + 4 * i)).ToArray();
                        p = end; break;
                    default: ins.Token = BitConverter.ToInt32(il, p); p += 4; break;
                }
                ins.Next = p;
                list.Add(ins);
            }
            return list;
        }

        static MethodBase Callee(MethodBase m, Ins i) =>
            i.Op == OpCodes.Call || i.Op == OpCodes.Callvirt || i.Op == OpCodes.Newobj ? m.Module.ResolveMethod(i.Token) : null;

        static bool IsRunCommandByName(MethodBase c) =>
            c != null && c.DeclaringType == typeof(DatabaseVoids) && (c.Name == "RunCommand" || c.Name == "RunOperation")
            && c.GetParameters()[0].ParameterType == typeof(string);

        /// <summary>The literal pushed as the first argument of the call at index k (null when it is no literal).</summary>
        static string FirstArgument(MethodBase m, List<Ins> code, int k)
        {
            var c = (MethodInfo)Callee(m, code[k]);
            int depth = c.GetParameters().Length + (c.IsStatic ? 0 : 1);
            for (int j = k - 1; j >= 0; j--)
            {
                Ins i = code[j];
                MethodBase ic = Callee(m, i);
                int push = i.Op.StackBehaviourPush == StackBehaviour.Push0 ? 0
                    : i.Op.StackBehaviourPush == StackBehaviour.Varpush ? ((ic as MethodInfo)?.ReturnType ?? typeof(void)) == typeof(void) ? 0 : 1
                    : i.Op.StackBehaviourPush == StackBehaviour.Push1_push1 ? 2 : 1;
                int pop = ic != null ? ic.GetParameters().Length + (ic.IsStatic || i.Op == OpCodes.Newobj ? 0 : 1) : Pops(i.Op);
                depth -= push;
                if (depth <= 0) return i.Op == OpCodes.Ldstr ? m.Module.ResolveString(i.Token) : null;
                depth += pop;
            }
            return null;
        }

        static int Pops(OpCode op)
        {
            switch (op.StackBehaviourPop)
            {
                case StackBehaviour.Pop0: return 0;
                case StackBehaviour.Pop1: case StackBehaviour.Popi: case StackBehaviour.Popref: return 1;
                case StackBehaviour.Popref_popi_popi: case StackBehaviour.Popi_popi_popi: case StackBehaviour.Popref_popi_pop1:
                case StackBehaviour.Popref_popi_popi8: case StackBehaviour.Popref_popi_popr4: case StackBehaviour.Popref_popi_popr8:
                case StackBehaviour.Popref_popi_popref: return 3;
                default: return 2;
            }
        }

        /// <summary>The Form types that the code reachable from offset start creates (following DatabaseVoids' own openers).</summary>
        static IEnumerable<Type> Screens(MethodBase m, int start, int depth)
        {
            List<Ins> code = Decode(m);
            var at = code.ToDictionary(i => i.Offset);
            var todo = new Stack<int>(new[] { start });
            var seen = new HashSet<int>();
            while (todo.Count > 0)
            {
                int off = todo.Pop();
                if (!at.ContainsKey(off) || !seen.Add(off)) continue;
                Ins i = at[off];
                foreach (int t in i.Targets) todo.Push(t);
                if (i.Op.FlowControl != FlowControl.Branch && i.Op.FlowControl != FlowControl.Return && i.Op.FlowControl != FlowControl.Throw)
                    todo.Push(i.Next);
                MethodBase c = Callee(m, i);
                if (c == null) continue;
                if (i.Op == OpCodes.Newobj && typeof(Form).IsAssignableFrom(c.DeclaringType))
                    yield return c.DeclaringType;
                else if (c.DeclaringType == typeof(DatabaseVoids) && c.Name != "RunCommand" && c is MethodInfo mi)
                {
                    if (typeof(Form).IsAssignableFrom(mi.ReturnType)) yield return mi.ReturnType;
                    else if (depth > 0 && mi.GetMethodBody() != null)
                        foreach (Type s in Screens(mi, 0, depth - 1)) yield return s;
                }
            }
        }

        /// <summary>The switch's case labels, each with the offset of its code.</summary>
        static Dictionary<string, int> Cases(MethodBase sw)
        {
            List<Ins> code = Decode(sw);
            var compares = new List<(int At, string Label, int Body)>();
            for (int k = 0; k + 2 < code.Count; k++)
                if (code[k].Op == OpCodes.Ldstr && Callee(sw, code[k + 1]) is MethodInfo eq && eq.Name == "op_Equality"
                    && code[k + 2].Targets.Length == 1)
                    compares.Add((code[k].Offset, sw.Module.ResolveString(code[k].Token),
                        code[k + 2].Op == OpCodes.Brtrue || code[k + 2].Op == OpCodes.Brtrue_S ? code[k + 2].Targets[0] : code[k + 2].Next));
            // Only the dispatch compares the command name: it comes before every case's code.
            int firstBody = compares.Min(c => c.Body);
            return compares.Where(c => c.At < firstBody).ToDictionary(c => c.Label, c => c.Body);
        }

        /// <summary>The literal command names the method hands to RunCommand(string …).</summary>
        static IEnumerable<string> CommandsHandedOn(MethodBase m)
        {
            List<Ins> code = Decode(m);
            for (int k = 0; k < code.Count; k++)
                if (IsRunCommandByName(Callee(m, code[k])))
                    yield return FirstArgument(m, code, k);
        }

        [Fact]
        public void EveryCommandOfTheTableAndOfTheRibbonReachesAScreen()
        {
            MethodInfo sw = typeof(DatabaseVoids).GetMethods().Single(m => m.Name == "RunCommand" && m.GetParameters().Length == 9);
            Dictionary<string, int> cases = Cases(sw);
            Assert.True(cases.Count > 300, "case labels read: " + cases.Count);

            var actions = Actions.Select(a => cases[a]).ToList();
            var noScreen = cases.Keys.Where(c => !actions.Contains(cases[c]) && !Screens(sw, cases[c], 2).Any()).ToList();
            Assert.True(noScreen.Count == 0, "cases that open no screen: " + string.Join(", ", noScreen));

            // The ribbon's typed buttons (bills, vouchers, POS, manufacture …), the card openers, a bill by its key, the
            // main page's rows, the application menu's options, a search field's menu and the desktop's repair link.
            const BindingFlags any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            var handedOn = new MethodBase[] {
                    typeof(DatabaseVoids).GetMethods().Single(m => m.Name == "RunCommand" && m.GetParameters().Length == 5 && m.GetParameters()[0].ParameterType == typeof(CommandType)),
                    typeof(DatabaseVoids).GetMethod("RunCommand", new[] { typeof(ICardType), typeof(string), typeof(string) }),
                    typeof(DatabaseVoids).GetMethod("OpenBill"),
                    typeof(FrmMainPage).GetMethod("ShowWindow", any),
                    typeof(FrmMainPage).GetMethod("MnShowCard", any),
                    typeof(FrmMain).GetMethod("applicationMenu1_OptionsButtonClick", any),
                    typeof(ControlsLibraries).GetMethod("SrhOpenRelatedCard", any),
                    typeof(ControlsLibraries).GetMethod("AgentStatement_Click", any),
                    typeof(ControlsLibraries).GetMethod("GeneralLadger_Click", any),
                    typeof(ControlsLibraries).GetMethod("BalancesByIntervals_Click", any),
                    typeof(lControlsStaticTools).GetMethod("LControlsStaticTools_LinkClicked", any),
                }
                .SelectMany(CommandsHandedOn)
                .Distinct().ToList();
            Assert.Contains("501", handedOn);
            var notJoined = handedOn.Where(c => c != null && !Unjoined.Contains(c) && !cases.ContainsKey(c)).ToList();
            Assert.True(notJoined.Count == 0, "commands with no case: " + string.Join(", ", notJoined));
        }
    }
}
