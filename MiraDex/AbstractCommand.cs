/*
 * Defines the base for commands sent through an IConnectInstance. execute builds the command text
 * with ActionStr and sends it with ExecuteCommand. It turns the reply into an FCommandError with
 * GetCmdResult, then calls CallBackHandler before returning that error. Subclasses supply GetID
 * and the four abstract steps, and read the stored arguments, connection and callback that the
 * constructors set.
 */
using System.Collections.Generic;

namespace MiraDex
{
    public abstract class AbstractCommand
    {
        public abstract int GetID();

        protected IConnectInstance _ConnectCLR;

        protected List<string> _ActionCmdArgs;

        public delegate void CMDCallback(int id, int recieveid, bool result, List<string> outputArgs);

        protected CMDCallback _CMDCallback;

        public AbstractCommand(IConnectInstance connect, List<string> Args, CMDCallback callback)
        {
            _ConnectCLR = connect;
            _ActionCmdArgs = Args;
            _CMDCallback = callback;
        }

        public AbstractCommand(IConnectInstance connect, List<string> Args)
        {
            _ConnectCLR = connect;
            _ActionCmdArgs = Args;
        }

        public AbstractCommand(IConnectInstance connect, CMDCallback callback)
        {
            _ConnectCLR = connect;
            _ActionCmdArgs = null;
            _CMDCallback = callback;
        }

        public AbstractCommand(IConnectInstance connect)
        {
            _ConnectCLR = connect;
            _ActionCmdArgs = null;
        }

        /// <summary>
        /// Leaves every field null, including _ConnectCLR, which execute uses without a check; an
        /// instance built this way needs its connection set before execute runs.
        /// </summary>
        public AbstractCommand()
        {
        }

        ~AbstractCommand()
        {
        }

        protected abstract string ActionStr();

        protected abstract FCommandError GetCmdResult(string cmdStr);

        protected abstract List<string> ReceivedArgs();

        protected abstract void CallBackHandler();

        public FCommandError execute()
        {
            string actionStr = ActionStr();

            string cmdContent = _ConnectCLR.ExecuteCommand(actionStr);

            FCommandError result = GetCmdResult(cmdContent);

            RedoCmd(ref result, ref actionStr);

            CallBackHandler();

            return result;
        }

        protected void RedoCmd(ref FCommandError result, ref string actionStr)
        {
        }
    }
}
