/*
 * Plain data holder pairing an order and a name with two integer threshold fields.
 */
using System;

namespace welrizo.Model.Object
{
    public class RelayValue
    {
        public int Order { get; set; }
        public string Name { get; set; }
        public int ThresholdValue { get; set; }
        public int ThresholdPercent { get; set; }
    }
}
