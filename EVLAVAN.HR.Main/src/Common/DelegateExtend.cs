/*
 * Extension methods that run a delegate, swallow any exception it throws and log it through
 * WebApi.Log. When methodMsg is given, it is combined with the exception text through a fixed
 * format; otherwise the bare exception text is logged.
 */
using System;
using System.Runtime.CompilerServices;
using EVLAVAN.HR._2haoZP.Common;
using btFy13pd5uf4WC4h18;

namespace EVLAVAN.HR.Main.Common
{
    public static class DelegateExtend
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SafeLogInvoke(this Action act, string methodMsg)
        {
            try
            {
                act.Invoke();
            }
            catch (Exception erro)
            {
                string content = string.IsNullOrEmpty(methodMsg) ? erro.ToString() : string.Format(kgbOBx7BanbFa22Hp9.ol99ukmDA(1116), methodMsg, erro.ToString());
                WebApi.Log(content);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T ReturnSafeLogInvoke<T>(this Func<T> func, string methodMsg)
        {
            try
            {
                var erroRe = func.Invoke();
                return erroRe;
            }
            catch (Exception erro)
            {

                string content = string.IsNullOrEmpty(methodMsg) ? erro.ToString() : string.Format(kgbOBx7BanbFa22Hp9.ol99ukmDA(1116), methodMsg, erro.ToString());
                WebApi.Log(content);
                // On failure callers get default(T), such as null or 0, which can't be told apart
                // from a real result of that value.
                return default(T);
            }

        }
    }
}
