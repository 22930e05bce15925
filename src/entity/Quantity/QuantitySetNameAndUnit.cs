/*
 * Plain holder for two strings, name and unit, both null until assigned.
 */
namespace DAM_pro.entity.Quantity
{
    class QuantitySetNameAndUnit
    {
        public string name;
        public string unit;
    }
}
