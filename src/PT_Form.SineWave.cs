/*
 * Builds a list of samples of amplitude · sin(2π · frequency · t), where t starts at 0 and steps
 * by 1 / sampleRate while it stays below durationInSeconds. The nested class keeps no state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DAM_pro.Properties;

namespace DAM_pro
{
    public partial class PT_Form : Form
    {
        public class SineWaveGenerator
        {
            public static List<double> GenerateSineWave(double frequency, double amplitude, double sampleRate, int durationInSeconds)
            {
                List<double> sineWaveData = new List<double>();
                double timeInterval = 1.0 / sampleRate;
                double currentTime = 0;

                // t advances by repeated addition, so about sampleRate × duration samples result:
                // 1 Hz, amplitude 2, rate 4 and 1 s give 0, 2, ~0, -2. A duration of 0 or less
                // gives an empty list.
                while (currentTime < durationInSeconds)
                {
                    double angle = 2 * Math.PI * frequency * currentTime;
                    double sample = amplitude * Math.Sin(angle);
                    sineWaveData.Add(sample);

                    currentTime += timeInterval;
                }

                return sineWaveData;
            }
        }
    }

}
