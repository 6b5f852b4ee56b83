using System;using System.Collections.Generic;using System.Linq;using System.Text;namespace CalsaLia.Daltatra.Model.Tssb{public	partial class PdBgd{public	string bgdNo{get;set;}}}
