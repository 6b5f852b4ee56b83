/*
 * Wraps the eventPids list of BgdRetCheckChannelPid entries.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public class BgdRetCheckChannelData
    {
        private List<BgdRetCheckChannelPid> eventPids;
    }

}
