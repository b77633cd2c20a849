/*
 * Maps terminal text to one of the device commands and runs it through a single, lazily created
 * LocalDeviceManager, wrapping any table result in a DataReader. Rp_Commands.GetCommandsArgs
 * splits the text into arguments. The first argument names the command and is matched
 * case-insensitively against the enum names from GetCommandsList, and the whole list is passed on.
 * Text without an underscore or without arguments is rejected before any lookup. GetCommandTip
 * builds help text for the same commands.
 */
using System;
using System.Collections.Generic;
using StaticClasses;

namespace TransactionsController.Classes
{
    public static class Dvc_Commands
    {
        /// <summary>
        /// Backing field for Dvsx; it stays null until a command actually runs.
        /// </summary>
        static LocalDeviceManager Dvc;
        public static List<Dvc_Command> GetCommandsList()
        {
            // Only these two values can be matched by name; an enum value not added here can't be
            // reached from text.
            List<Dvc_Command> R = new List<Dvc_Command>();
            R.Add(Dvc_Command.Dvc_Help);
            R.Add(Dvc_Command.Dvc_RunCommand);
            return R;
        }
        public static string[] GetCommands()
        {
            List<string> K = new List<string>();
            foreach (Dvc_Command Dvc in GetCommandsList())
                K.Add(Dvc.ToString());
            return K.ToArray();
        }
        private static Dvc_Command CommandToCmdType(string Cmd)
        {
            // Both sides are lowered, so "DVC_HELP" and "dvc_help" both match Dvc_Help; text that
            // matches nothing gives Dvc_None, which RunDvcCommand ignores.
            Cmd = Cmd.Trim().ToLower();
            foreach (Dvc_Command C in GetCommandsList())
            {
                if (C.ToString().ToLower().Equals(Cmd))
                    return C;
            }
            return Dvc_Command.Dvc_None;
        }
        /// <summary>
        /// reports if the command is a dvc command (returns true only if there is at extra text)
        /// </summary>
        public static bool IsDvcCommand(string Cmd)
        {
            Cmd = Cmd.Trim().ToLower();
            // Text without an underscore is never split into arguments and counts as no command.
            if (Cmd.Contains("_"))
            {
                List<string> Extra = Rp_Commands.GetCommandsArgs(Cmd);
                return (Extra.Count > 0);
            }
            return false;
        }
        public static string GetCommandTip(string Cmd)
        {
            // The prefix, in any letter case, is removed first and added back once, so text with or without it matches a command name.
            Cmd = Cmd.ToLower().Replace(Constants.TerminalCommands.Dvc_.ToLower(),"").Trim();
            // A name that matches neither case falls through to the empty string at the end.
            switch (CommandToCmdType(Constants.TerminalCommands.Dvc_ + Cmd))
            {
                case Dvc_Command.Dvc_RunCommand:
                    // Lists the plain form and the forms with "_ENV" and "_ENV_NAMESPACE"
                    // appended, each after its translated label.
                    return Translator.Term("RunCommand") + ": " +
                        Constants.TerminalCommands.Dvc_ + Constants.TerminalCommands.Dvc_RunCommand + " " +
                        Translator.Term("RunNameExtra") + ": " +
                                Constants.TerminalCommands.Dvc_ + Constants.TerminalCommands.Dvc_RunCommand + "_ENV" + " " +
                        Translator.Term("RunNameExtraNamespace") + ": " +
                                Constants.TerminalCommands.Dvc_ + Constants.TerminalCommands.Dvc_RunCommand + "_ENV_NAMESPACE";
                case Dvc_Command.Dvc_Help:
                    return Translator.Term("RunCommand") + ": " +
                        Constants.TerminalCommands.Dvc_ + Constants.TerminalCommands.Dvc_Help + " " +
                        Translator.Term("RunNameExtra") + ": " +
                                Constants.TerminalCommands.Dvc_ + Constants.TerminalCommands.Dvc_Help + "_ENV";

            }
            return "";
        }
        static LocalDeviceManager Dvsx
        {
            get
            {
                // Created on first use and shared by every later call.
                if (Dvc == null)
                    Dvc = new LocalDeviceManager();
                return Dvc;
            }
        }

        public static DataReader RunDvcCommand(string Cmd, SpConnection Cnn)
        {
            Cmd = Cmd.Trim().ToLower();
            if (Cmd.Contains("_"))
            {
                List<string> Extra = Rp_Commands.GetCommandsArgs(Cmd);
                if (Extra.Count > 0)
                {
                    // Extra[0] is the command name and the whole list, name included, is passed
                    // on, so the argument counts below include the name.
                    System.Data.DataTable R1 = RunDvcCommand(CommandToCmdType(Extra[0]), Extra, Cnn);
                    if (R1 != null)
                        return new DataReader(R1);
                }
            }
            return null;
        }
        public static System.Data.DataTable RunDvcCommand(Dvc_Command Cmd, List<string> Args, SpConnection Cnn)
        {
            object TempObj;
            switch (Cmd)
            {
                case Dvc_Command.Dvc_Help:
                    // Needs the name plus at least one more entry; Args[1] is what GetInfo
                    // receives.
                    if (Args.Count > 1)
                        return Dvsx.GetInfo(Args[1]);
                    break;
                case Dvc_Command.Dvc_RunCommand:
                    // Needs at least three entries; a result that is not a DataTable falls through
                    // to null.
                    if (Args.Count > 2)
                    {
                        TempObj = Dvsx.RunCommand(Args, Cnn);
                        if (TempObj is System.Data.DataTable)
                            return (System.Data.DataTable)TempObj;
                    }


                    break;

            }
            // The string overload turns this null into a null reader.
            return null;
        }
    }
}
