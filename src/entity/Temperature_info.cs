/*
 * Plain record of public string fields with no logic: a time string plus sixteen channel values,
 * all null until set. The channel fields are named ch10 to ch19, then ch110 to ch115.
 */
using System;

namespace DAM_pro.entity
{
    public class Temperature_info
    {
        public String time_str;
        public String ch10_val;
        public String ch11_val;
        
        public String ch12_val;
        public String ch13_val;
        public String ch14_val;
        public String ch15_val;
        public String ch16_val;
        public String ch17_val;
        public String ch18_val;
        public String ch19_val;
        
        public String ch110_val;
        public String ch111_val;
        public String ch112_val;
        public String ch113_val;
        public String ch114_val;
        public String ch115_val;

    }
}
