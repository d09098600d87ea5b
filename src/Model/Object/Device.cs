using System.Collections.Generic;

namespace welrizo.Model.Object
{
    /// <summary>
    /// Device in a wiring tree, linked upward through Parent. Parent is a string while Number is an
    /// int, so matching a child to its parent needs a conversion. The Id fields hold keys to lookup
    /// values, not the values themselves.
    /// </summary>
    public class Device
    {
        /// <summary>
        /// 장비 일련번호
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// 상위기기 일련번호
        /// </summary>
        public string Parent { get; set; }

        /// <summary>
        /// 장비 타입
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        /// 장비 명
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 장비 설명
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 장치유지력 Id
        /// </summary>
        public int DetentForceId { get; set; }

        /// <summary>
        /// 전선 길이
        /// </summary>
        public float WireLength { get; set; }

        /// <summary>
        /// 전선 굵기 Id
        /// </summary>
        public int WireSizeId { get; set; }

        /// <summary>
        /// 보조전원 여부
        /// </summary>
        public bool AdditionalPower { get; set; }

        /// <summary>
        /// 전압 계산값 전송 간격 (초)
        /// </summary>
        public int SerialOutBreak { get; set; }

        /// <summary>
        /// 전압 계산값 전송 범위 설정값
        /// </summary>
        public int SerialOutRange { get; set; }

        /// <summary>
        /// 계전 장치 전압 받는 데이터 수신 간격(초)
        /// </summary>
        public int SerialInBreak { get; set; }

        /// <summary>
        /// 계전 장치 전압 받는 범위 설정값
        /// </summary>
        public int SerialInRange { get; set; }


        /// <summary>
        /// Never null after construction, so callers can add relay values without creating the list
        /// first.
        /// </summary>
        public List<RelayValue> RelayValues { get; set; }

        /// <summary>
        /// Relay names and values (five for a master or standalone device); starts empty.
        /// </summary>
        public List<Relay> RelayContent { get; set; }

        public Device()
        {
            RelayValues = new List<RelayValue>();
            RelayContent = new List<Relay>();
        }
    }
}
