using System;

namespace EVLAVAN.HR.Common.FlyTcpFramework
{
    using System.CodeDom.Compiler;
    using System.Collections;

    public class DatagramResolver
    {

        /*
         * Non-public members
         */

        private string endTag;

        public string EndTag
        {
            get { return endTag; }
        }

        protected DatagramResolver()
        { }

        /// <param name="endTag">The datagram end tag to use for resolving.</param>
        /// <exception cref="ArgumentNullException">endTag is null.</exception> 
        /// <exception cref="ArgumentException">endTag is an empty string.</exception> 
        public DatagramResolver(string endTag)
        {
            if (endTag == null)
            {
                throw new ArgumentNullException("讀包結束符號不允許為空 (Null end-tag not allowed).");
            }

            if (endTag == "")
            {
                throw new ArgumentException("讀包結束符號不允許為空 (Empty end-tag not allowed).");
            }

            this.endTag = endTag;
        }

        /// <summary>
        /// Resolves a raw data string into one or more datagrams. 
        /// </summary>
        /// <remarks> 
        /// The raw datagram must have the end-tag at its end.
        /// </remarks> 
        /// <param name="rawDatagram">A raw datagram data string (will be modified). 
        /// Resolved data will be removed from it!</param>
        /// <returns>An array of resolved datagrams (string), or an empty array 
        /// if none were resolved.</returns> 
        public virtual string[] Resolve(ref string rawDatagram)
        {
            int fromIndex = -1;
            ArrayList resolvedList = new ArrayList();

            do
            {
                // Find the next end-tag.
                fromIndex = rawDatagram.IndexOf(this.endTag, (fromIndex + 1));

                if (fromIndex == -1)
                {
                    // End-tag missing, can't resolve any datagram, thus abort.
                    break;
                }
                else
                {
                    // End-tag was found, divide up the datagram
                    string resolvedDatagram = rawDatagram.Substring(0, (fromIndex + this.endTag.Length));
                    resolvedList.Add(resolvedDatagram);

                    // Remove resolved datagram and reset
                    if ((fromIndex + this.endTag.Length) >= rawDatagram.Length)
                    {
                        // We have a complete datagram with no extra data
                        rawDatagram = "";
                        break; // nothing more to do
                    }
                    else
                    {
                        // The datagram has more data than needed.
                        rawDatagram = rawDatagram.Substring((fromIndex + this.endTag.Length),
                                                            (rawDatagram.Length - (resolvedDatagram.Length)));
                        fromIndex = 0; // start over
                    }
                }
            } while (true);

            string[] resolvedDatagrams = new string[resolvedList.Count];
            resolvedList.CopyTo(resolvedDatagrams);

            return resolvedDatagrams;
        }
    }
}
