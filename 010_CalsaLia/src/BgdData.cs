  /*
   * Holds a large flat set of values as plain fields with no behavior of its own. It has one
   * public string, a long run of private strings, a single tax-info object, typed lists of goods,
   * other-pack, document, container, license and return entries, and a few nullable or untyped
   * values. None of the fields has an initializer, so every string, list and object starts as null
   * and each nullable value starts with no value. The class is declared partial, so the compiler
   * joins it with any other declarations of BgdData in the same namespace and assembly into one
   * type.
   */
  using System;
  using System.Collections.Generic;
  
  namespace CalsaLia
  {
      public partial class BgdData
      {
          /// <summary>
          /// This is the only public field here, so any code holding an instance can read or
          /// overwrite it directly with no accessor in between. Like the rest, it starts as null.
          /// </summary>
          public string SplitBgdSubInfo;
          /// <summary>
          /// The private strings from here through field155 follow one pattern: none has an
          /// initializer, so each is null until set, and a null value stays distinct from an empty
          /// string when it is read or compared.
          /// </summary>
          private string field001;
          private string field002;
          private string field003;
          private string field004;
          private string field005;
          private string field006;
          private string field007;
          private string field008;
          private string field009;
          private string field010;
          private string field011;
          private string field012;
          private string field013;
          private string field014;
          private string field015;
          private string field016;
          private string field017;
          private string field018;
          private string field019;
          private string field020;
          private string field021;
          private string field022;
          private string field023;
          private string field024;
          private string field025;
          private string field026;
          private string field027;
          private string field028;
          private string field029;
          private string field030;
          private string field031;
          private string field032;
          private string field033;
          private string field034;
          private string field035;
          private string field036;
          private string field037;
          private string field038;
          private string field039;
          private string field040;
          private string field041;
          private string field042;
          private string field043;
          private string field044;
          private string field045;
          private string field046;
          private string field047;
          private string field048;
          private string field049;
          private string field050;
          private string field051;
          private string field052;
          private string field053;
          private string field054;
          private string field055;
          private string field056;
          private string field057;
          private string field058;
          private string field059;
          private string field060;
          private string field061;
          private string field062;
          private string field063;
          private string field064;
          private string field065;
          private string field066;
          private string field067;
          private string field068;
          private string field069;
          private string field070;
          private string field071;
          private string field072;
          private string field073;
          private string field074;
          private string field075;
          private string field076;
          private string field077;
          private string field078;
          private string field079;
          private string field080;
          private string field081;
          private string field082;
          private string field083;
          private string field084;
          private string field085;
          private string field086;
          private string field087;
          private string field088;
          private string field089;
          private string field090;
          private string field091;
          private string field092;
          private string field093;
          private string field094;
          private string field095;
          private string field096;
          private string field097;
          private string field098;
          private string field099;
          private string field100;
          private string field101;
          private string field102;
          private string field103;
          private string field104;
          private string field105;
          private string field106;
          private string field107;
          private string field108;
          private string field109;
          private string field110;
          private string field111;
          private string field112;
          private string field113;
          private string field114;
          private string field115;
          private string field116;
          private string field117;
          private string field118;
          private string field119;
          private string field120;
          private string field121;
          private string field122;
          private string field123;
          private string field124;
          private string field125;
          private string field126;
          private string field127;
          private string field128;
          private string field129;
          private string field130;
          private string field131;
          private string field132;
          private string field133;
          private string field134;
          private string field135;
          private string field136;
          private string field137;
          private string field138;
          private string field139;
          private string field140;
          private string field141;
          private string field142;
          private string field143;
          private string field144;
          private string field145;
          private string field146;
          private string field147;
          private string field148;
          private string field149;
          private string field150;
          private string field151;
          private string field152;
          private string field153;
          private string field154;
          private string field155;
          /// <summary>
          /// This stays null until a list is assigned, so a List&lt;BgdGoodsData&gt; has to be
          /// created before the first goods entry is added; calling Add on the null field throws
          /// NullReferenceException.
          /// </summary>
          private List<BgdGoodsData> goodsList;
          /// <summary>
          /// Unlike the neighboring fields, this holds a single BgdSddTaxInfo rather than a list,
          /// so there is at most one tax-info object per instance.
          /// </summary>
          private BgdSddTaxInfo sddTaxInfo;
          private List<BgdOtherPacksData> otherPacksList;
          /// <summary>
          /// Each element is a BgdDocData, which is itself a set of twenty private string fields.
          /// </summary>
          private List<BgdDocData> docList;
          private List<BgdContainer> containerList;
          /// <summary>
          /// The element type name cusLicense starts in lowercase, and it must be written exactly
          /// that way wherever this list is typed.
          /// </summary>
          private List<cusLicense> licenseList;
          private List<BgdRet> retList;
          /// <summary>
          /// A second run of strings, field156 through field160, sits after the lists; the
          /// numbering continues from field155 so the names stay unique across both runs.
          /// </summary>
          private string field156;
          private string field157;
          private string field158;
          private string field159;
          private string field160;
          /// <summary>
          /// This is nullable, so an unset value is kept apart from zero; reading .Value while it
          /// is null throws InvalidOperationException.
          /// </summary>
          private int? intValue;
          /// <summary>
          /// This is typed as object, so any value fits; a reader has to cast it back, and a cast
          /// to the wrong type throws InvalidCastException.
          /// </summary>
          private object objectValue;
          private string field161;
          private string field162;
          private string field163;
          private string field164;
          private string field165;
          private string field166;
          private string field167;
          private string field168;
          private string field169;
          private string field170;
          private string field171;
          /// <summary>
          /// This is nullable, so an unset date stays null instead of defaulting to
          /// DateTime.MinValue.
          /// </summary>
          private DateTime? dateValue;
      }
  }
