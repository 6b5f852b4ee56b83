using System.Collections.Generic; 
using System.Runtime.CompilerServices; 

#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// Exchange and manifest lists use the EmsExchangeRecord and EmsManifestCm types rather than
    /// t_evritro_ZcEms types.
    /// </summary>
    public class EvritroZcEmsDate
    {
        private string key;

        private t_evritro_ZcEmsHead head;

        private List<t_evritro_ZcEmsImg> imgList;

        private List<EmsExchangeRecord> exgList;

        private List<EmsManifestCm> cmList;

        private List<t_evritro_ZcEmsItem> itemList;
    }
}
