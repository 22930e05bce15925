/*
 * Declares a two-value enum of device types, DAM and PT100.
 */
using System;

namespace DAM_pro.Enum
{
    enum DEVICE_TYPE_ENUM
    {
        DAM,
        PT100
    }
}
