/*
 * Empty class with no fields, properties or methods.
 */
namespace DAM_pro.entity
{
    class PDF_HELP
    {
    }
}
