// Stand-in for the server project: NHSessionService keeps the server session. This machine serves
// one browser, so there is one session.
using System.Collections.Generic;
using System.ServiceModel;

namespace IxteVel.Web
{
    [ServiceContract(Name = "NHSessionService", Namespace = "")]
    public interface INHSessionService
    {
        [OperationContract(Action = "urn:NHSessionService/setsession", ReplyAction = "urn:NHSessionService/setsessionResponse")]
        void setsession(string key, string value);

        [OperationContract(Action = "urn:NHSessionService/setsessions", ReplyAction = "urn:NHSessionService/setsessionsResponse")]
        void setsessions(List<string> key, List<string> value);

        [OperationContract(Action = "urn:NHSessionService/getsessions", ReplyAction = "urn:NHSessionService/getsessionsResponse")]
        List<string> getsessions(List<string> key);

        [OperationContract(Action = "urn:NHSessionService/clearsessions", ReplyAction = "urn:NHSessionService/clearsessionsResponse")]
        void clearsessions();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class NHSessionService : INHSessionService
    {
        private static readonly Dictionary<string, string> session = new Dictionary<string, string>();

        public void setsession(string key, string value)
        {
            lock (session)
                session[key] = value;
        }

        public void setsessions(List<string> key, List<string> value)
        {
            lock (session)
            {
                for (int i = 0; i < key.Count; i++)
                    session[key[i]] = value[i];
            }
        }

        /// <summary>The values of the keys in their order; null while nothing is set.</summary>
        public List<string> getsessions(List<string> key)
        {
            lock (session)
            {
                if (session.Count == 0)
                    return null;
                List<string> values = new List<string>();
                foreach (string k in key)
                {
                    string value;
                    session.TryGetValue(k, out value);
                    values.Add(value);
                }
                return values;
            }
        }

        public void clearsessions()
        {
            lock (session)
                session.Clear();
        }
    }
}
