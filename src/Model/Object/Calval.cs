namespace welrizo.Model.Object
{
    /// <summary>
    /// Result of one voltage-drop calculation; Number links it back to the device it was computed
    /// for. Plain settable values with no checks, so any range or consistency rule must be kept by
    /// the code that fills them.
    /// </summary>
    public class Calval
    {
        /// <summary>
        /// Entity의 number property와 매치 시키기 위함
        /// </summary>
        public     int    Number   { get; set; }

        /// <summary>
        /// 전선 길이
        /// </summary>
        public double CableLength { get; set; }

        /// <summary>
        /// 옴 거리
        /// </summary>
        public double OhmLength { get; set; }

        /// <summary>
        /// 옴 저항
        /// </summary>
        public double Ohm { get; set; }

        /// <summary>
        /// 부하 저항
        /// </summary>
        public double ReOhm { get; set; }

        /// <summary>
        /// 전류
        /// </summary>
        public double Amp { get; set; }

        /// <summary>
        /// 계산된 전압 값
        /// </summary>
        public double Voltage { get; set; }

        /// <summary>
        /// 전압강하여부
        /// </summary>
        public bool Drop { get; set; }

        /// <summary>
        /// The device has additional power (the wire carries power and signal).
        /// </summary>
        public bool Power { get; set; }
    }
}
