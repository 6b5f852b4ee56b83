  
  /*
   * Declares twenty private string fields of BgdDocData, named field01 to field20, each null until
   * set. The class is partial, so these fields join any other BgdDocData declarations in a single
   * type.
   */
  namespace CalsaLia
  {
      public partial class BgdDocData
      {
          private string field01;
          private string field02;
          private string field03;
          private string field04;
          private string field05;
          private string field06;
          private string field07;
          private string field08;
          private string field09;
          private string field10;
          private string field11;
          private string field12;
          private string field13;
          private string field14;
          private string field15;
          private string field16;
          private string field17;
          private string field18;
          private string field19;
          private string field20;
      }
  }
