/*
 * Tells handlers why a close is happening with three values: a message, an integer close type and
 * an optional base name. The two constructors differ only in whether baseName is supplied.
 */
using System;
using EVLAVAN.HR.Common.Enums;
using EVLAVAN.HR.BLL;
using EVLAVAN.HR.Model;

namespace EVLAVAN.HR.Main
{
    public class ExceptionCloseEventArgs : EventArgs
    {
        public ExceptionCloseEventArgs(string _msg,int _type)
        {
            msg = _msg;
            type = _type;
            // Set to an empty string rather than null, so baseName is null only if a caller passes
            // or assigns null.
            baseName = string.Empty;
        }

        public ExceptionCloseEventArgs(string _msg, int _type,string _baseName)
        {
            msg = _msg;
            type = _type;
            baseName = _baseName;
        }

        private string m_msg;
        /// <summary>
        /// 关闭提示语
        /// </summary>
        public string msg
        {
            get { return m_msg; }
            set { m_msg = value; }
        }

        /// <summary>
        /// A plain int, so values outside the documented list are stored without any error.
        /// </summary>
        private int m_type;
        /// <summary>
        /// 关闭类型 0:视为其他 1:账号异常 2:强制升级 3:错误码提示 4:版本接口已停用 5:版本已停用 6:账号分配异常 7:账号类型异常
        /// </summary>
        public int type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        private string m_baseName;
        public string baseName
        {
            get { return m_baseName; }
            set { m_baseName = value; }
        }
    }
}
