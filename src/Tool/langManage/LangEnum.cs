/*
 * Public enum with two language type values, langTypeCN and langTypeEN.
 */
namespace DAM_pro.Tool.langManage
{
  public  enum LangEnum
    {
        langTypeCN,
        langTypeEN
    }
}
