// Stand-in for the Windows PowerShell host (System.Management.Automation), which has no
// .NET Framework runtime on Linux. It holds only the members that Global.cs calls and runs
// nothing: every invocation returns no output objects and records no errors.
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace System.Management.Automation
{
    public sealed class PowerShell : IDisposable
    {
        public PSDataStreams Streams { get; } = new PSDataStreams();

        public static PowerShell Create()
        {
            return new PowerShell();
        }

        public PowerShell AddScript(string script)
        {
            return this;
        }

        public PowerShell AddCommand(string command)
        {
            return this;
        }

        public PowerShell AddParameter(string name, object value)
        {
            return this;
        }

        public Collection<PSObject> Invoke()
        {
            return new Collection<PSObject>();
        }

        public IAsyncResult BeginInvoke()
        {
            return Task.FromResult(Invoke());
        }

        public Collection<PSObject> EndInvoke(IAsyncResult asyncResult)
        {
            return ((Task<Collection<PSObject>>)asyncResult).Result;
        }

        public void Dispose()
        {
        }
    }

    public sealed class PSDataStreams
    {
        public Collection<ErrorRecord> Error { get; } = new Collection<ErrorRecord>();
    }

    public class ErrorRecord
    {
        private readonly Exception exception;

        internal ErrorRecord(Exception exception)
        {
            this.exception = exception;
        }

        public override string ToString()
        {
            return exception.Message;
        }
    }

    public class PSObject
    {
        internal PSObject(object baseObject)
        {
            BaseObject = baseObject;
        }

        public object BaseObject { get; }

        public PSMemberInfoCollection Members
        {
            get { return new PSMemberInfoCollection(BaseObject); }
        }
    }

    public class PSMemberInfoCollection
    {
        private readonly object owner;

        internal PSMemberInfoCollection(object owner)
        {
            this.owner = owner;
        }

        public PSMemberInfo this[string name]
        {
            get { return new PSMemberInfo(owner.GetType().GetProperty(name)?.GetValue(owner)); }
        }
    }

    public class PSMemberInfo
    {
        internal PSMemberInfo(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
