/*
 * Tracks clients in a thread-safe map from client name to ClientInfo, saves that map to a
 * clients.xml file in a working folder and reads it back. Lookups through GetClientInfo add a new
 * entry for an unknown name, so status queries, status updates and speed comparisons all register
 * the names they are given. Operations that walk the whole map or swap it with disk take a lock on
 * the dictionary object. Single dictionary calls elsewhere do not take that lock.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ALS.IO;

namespace ALS.Render
{
    /// <summary>
    ///     List of clients
    /// </summary>
    public class ClientList
    {
        private readonly ConcurrentDictionary<string, ClientInfo> _List
            = new ConcurrentDictionary<string, ClientInfo>();

        /// <summary>
        ///     Returns whether client is running
        /// </summary>
        /// <param name="strClientName"></param>
        /// <returns></returns>
        public bool IsClientActive(string strClientName)
        {
            ClientInfo info;
            // An unknown name counts as inactive here, and no entry is created for it, unlike the
            // other lookups.
            var bActive = _List.TryGetValue(strClientName, out info);
            if (bActive)
                bActive = info.IsConnected();

            return bActive;
        }

        /// <summary>
        ///     Returns whether client was tested
        /// </summary>
        /// <param name="strClientName"></param>
        /// <returns></returns>
        public bool IsClientTested(string strClientName)
        {
            // Asking about an unknown name adds it, and a new ClientInfo reports its own default
            // Tested value.
            return GetClientInfo(strClientName).Tested;
        }

        /// <summary>
        ///     Returns client
        /// </summary>
        /// <param name="strClientName"></param>
        /// <returns></returns>
        public ClientInfo GetClientInfo(string strClientName)
        {
            ClientInfo info;
            // Get-or-create: a missing name gets a fresh ClientInfo that is stored and returned.
            if (!_List.TryGetValue(strClientName, out info))
            {
                info = new ClientInfo(strClientName);
                _List.TryAdd(strClientName, info);
            }
            return info;
        }


        /// <summary>
        ///     Returns the list of all clients
        /// </summary>
        /// <returns></returns>
        public List<string> Enumerate()
        {
            var ret = new List<string>();
            // The lock keeps Save and Read from changing the map while it is being walked; the
            // result is a snapshot of names.
            lock (_List)
            {
                foreach (var info in _List)
                {
                    ret.Add(info.Key);
                }
            }
            return ret;
        }

        /// <summary>
        ///     Sets client status
        /// </summary>
        /// <param name="strClientName"></param>
        /// <param name="bConnected"></param>
        /// <param name="bBusy"></param>
        public void SetClientStatus(string strClientName, bool bConnected, bool bBusy)
        {
            if (_List == null)
            {
                Log.Error("ClientList.SetClientStatus() There in no client list initialized!", true);
                return;
            }
            // An unknown client is registered by this call before its status is set.
            var info = GetClientInfo(strClientName);
            info.SetConnected(bConnected, bBusy);
        }

        /// <summary>
        ///     Saves the content of the list to chache folder
        /// </summary>
        public void Save(string strWorkingFolder)
        {
            lock (_List)
            {
                // Makes sure the folder exists and ends with a separator before the file name is
                // appended.
                Folder.CreateFolderAndAddSlashToPath(ref strWorkingFolder);
                var strFileName = strWorkingFolder + "clients.xml";
                var list = new List<ClientInfo>();
                foreach (var info in _List)
                {
                    list.Add(info.Value);
                }

                // Errors while creating or writing the file are caught and not reported, and the
                // in-memory list is unchanged.
                try
                {
                    var x = new XmlSerializer(typeof (List<ClientInfo>));
                    using (TextWriter writer = new StreamWriter(strFileName))
                    {
                        x.Serialize(writer, list);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        ///     Reads the content of the list from chache folder
        /// </summary>
        public bool Read(string strWorkingFolder)
        {
            lock (_List)
            {
                // The file name is appended directly, so the caller must pass a folder ending with
                // a separator.
                var strFileName = strWorkingFolder + "clients.xml";
                if (!File.Exists(strFileName))
                    return false;
                List<ClientInfo> list;
                var x = new XmlSerializer(typeof (List<ClientInfo>));
                using (TextReader reader = new StreamReader(strFileName))
                {
                    // A missing file returns false, but a file that fails to parse throws out of
                    // this method.
                    list = (List<ClientInfo>) x.Deserialize(reader);
                }
                foreach (var info in list)
                {
                    // Entries from the file replace same-named entries in memory, and clients not
                    // in the file are kept.
                    _List[info.Name] = info;
                }
            }
            return true;
        }

        /// <summary>
        ///     Gets number of free faster clients
        /// </summary>
        /// <param name="strClientName"></param>
        /// <returns></returns>
        public int GetNumOfFreeFasterClientsThan(string strClientName)
        {
            int myspeed;
            int freeFasterClients;
            lock (_List)
            {
                // The named client is registered if it is unknown, and its own Speed becomes the
                // threshold.
                var client = GetClientInfo(strClientName);
                myspeed = client.Speed;
                freeFasterClients = 0;
                foreach (var clt in _List)
                {
                    // Only strictly faster clients count, so the client itself is never included.
                    // For example, with speed 5, a connected idle client at 7 counts, while one at
                    // 5 or a busy one at 9 does not.
                    if (clt.Value.IsConnected() && (!clt.Value.Busy) && (clt.Value.Speed > myspeed))
                        ++freeFasterClients;
                }
            }
            return freeFasterClients;
        }
    }
}
