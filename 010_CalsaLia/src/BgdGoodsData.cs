  /*
   * Declares fifty-four string fields for BgdGoodsData, field01 to field54, with no other members
   * in this declaration.
   */
  using CalsaLia.DaltatraLwJc;
  
  namespace CalsaLia
  {
      public partial class BgdGoodsData
      {
          /// <summary>
          /// No access modifier is written, so C# makes each of these class fields private. None
          /// has an initializer, so all start as null. Code outside BgdGoodsData cannot reach them
          /// directly, and a null check is needed before calling string methods on any of them.
          /// </summary>
          string field01;
          string field02;
          string field03;
          string field04;
          string field05;
          string field06;
          string field07;
          string field08;
          string field09;
          string field10;
          string field11;
          string field12;
          string field13;
          string field14;
          string field15;
          string field16;
          string field17;
          string field18;
          string field19;
          string field20;
          string field21;
          string field22;
          string field23;
          string field24;
          string field25;
          string field26;
          string field27;
          string field28;
          string field29;
          string field30;
          string field31;
          string field32;
          string field33;
          string field34;
          string field35;
          string field36;
          string field37;
          string field38;
          string field39;
          string field40;
          string field41;
          string field42;
          string field43;
          string field44;
          string field45;
          string field46;
          string field47;
          string field48;
          string field49;
          string field50;
          string field51;
          string field52;
          string field53;
          string field54;
      }
  }
