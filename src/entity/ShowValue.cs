/*
 * Plain holder for two strings, x_time and y_val, both null until assigned.
 */
namespace DAM_pro.entity
{
    public class ShowValue
    {
        public string x_time;
        public string y_val;
    }
}
