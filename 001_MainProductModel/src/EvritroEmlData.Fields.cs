/*
 * Groups one head record, four lists of related t_evritro_Eml records and a key string into one
 * object.
 */
using System.Collections.Generic; 
using System.Runtime.CompilerServices; 

#nullable enable 
namespace MainProduct.Model 
{
    public partial class EvritroEmlData
    {
        private string key;

        private t_evritro_EmlHead head;

        private List<t_evritro_EmlImg> imgList;

        private List<t_evritro_EmlExt> extList;

        private List<t_evritro_EmlCon> conList;

        private List<t_evritro_EmlAcmp> acmpList;
    }
}
