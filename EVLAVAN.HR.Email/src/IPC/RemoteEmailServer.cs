/*
 * Serves as the remoting target in the helper process that EmailServerAPI calls over localhost.
 * Each method unpacks its JSON argument and hands the work to the BUserEmail, EmailReceiveBLL or
 * EmailReceive singletons.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;

using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Email.IPC
{
    public class RemoteEmailServer : MarshalByRefObject
    {

        /// <summary>
        /// Always true. A successful read proves the host answers, and a dead host appears on the
        /// client as an exception.
        /// </summary>
        public  bool IsConnect
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return true; }
        }

        /// <summary>
        /// Created per RemoteEmailServer instance and used only for the database create, delete and
        /// init calls.
        /// </summary>
        private EmailReceiveBLL emailReceiveBLL = new EmailReceiveBLL();


        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool InitDataBase(string data)
        {
            // Replaces the stored accounts: it deletes all of them before adding the list, so a
            // repeated call leaves no duplicates. Only then does it build the receive databases.
            List<MUserEmail> list = JsonConvert.DeserializeObject<List<MUserEmail>>(data);
            BUserEmail.GetInstance().DeleteAll();
            BUserEmail.GetInstance().Add(list);

            bool ret = emailReceiveBLL.InitDataBase(list);
            // Set even when InitDataBase returned false, so EmailReceive treats the accounts as
            // loaded either way.
            EmailReceive.GetInstance().IsGetedUserEmail = true;
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateEmailDataBase(int id)
        {
            return emailReceiveBLL.CreateEmailDataBase(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteEmailDataBase(int id)
        {
            // The result comes straight from EmailReceiveBLL; EmailServerAPI turns any exception
            // into false.
            return emailReceiveBLL.DeleteEmailDataBase(id);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReceiveMail(int id)
        {
            // Returns nothing, so the client learns neither whether receiving started nor how it
            // ended.
            EmailReceive.GetInstance().ReceiveMail(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateUserEmail(string data)
        {
            MUserEmail m = JsonConvert.DeserializeObject<MUserEmail>(data);
            // The bool from Update is passed back unchanged to EmailServerAPI.UpdateUserEmail.
            return BUserEmail.GetInstance().Update(m);
        }
        //新增邮箱账号
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddUserEmail(string data)
        {
            MUserEmail m = JsonConvert.DeserializeObject<MUserEmail>(data);
            // The JSON comes from EmailServerAPI.AddUserEmail; the bool from Add is passed back
            // unchanged.
            return BUserEmail.GetInstance().Add(m);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool DeleteUserEmail(int id)
        {
            // Deletes the stored account by id; no JSON is involved.
            return BUserEmail.GetInstance().Delete(id);
        }
    }
}
