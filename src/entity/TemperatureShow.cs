/*
 * Holds a fixed array of 16 doubles, all zero until assigned.
 */
namespace DAM_pro.entity
{
    public class TemperatureShow
    {
      public double[] temperatureArr = new double[16];
    }
}
