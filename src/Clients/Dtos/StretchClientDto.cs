using System;
using Volo.Abp.Application.Dtos;

/***
 * 张拉客户端(一体机)
 * 
 */

namespace Zalvotia.Ics.Stretch.Clients.Dtos
{
    /// <summary>
    /// 客户端(一体机)
    /// </summary>
    [Serializable]
    public class StretchClientDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 设备名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// PLC编号
        /// </summary>
        public string DeviceNo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string? Remark { get; set; }

        /// <summary>
        /// 告警通知手机号
        /// 默认使用系统短信息号码, 在这里可以自定义多个短信接收号码
        /// </summary>
        public string? SmsPhoneNumbers { get; set; }

        /// <summary>
        /// 施工单位
        /// </summary>
        public string? ContractingUnit { get; set; }

        /// <summary>
        /// 监理单位
        /// </summary>
        public string? SupervisionUnit { get; set; }

        /// <summary>
        /// 工程项目
        /// </summary>
        public string? Project { get; set; }

        /// <summary>
        /// 工程部位
        /// </summary>
        public string? Engineering { get; set; }

        /// <summary>
        /// 强度标准值/钢绞线型号
        /// </summary>
        public string? Strength { get; set; }

        /// <summary>
        /// 千斤顶编号
        /// </summary>
        public string? JackNo1 { get; set; }
        /// <summary>
        /// 油压表编号
        /// </summary>
        public string? OilPressureGaugeNo1 { get; set; }
        /// <summary>
        /// 油压表校准日期
        /// </summary>
        public DateTime? CalibrationDate1 { get; set; }

        /// <summary>
        /// 千斤顶编号
        /// </summary>
        public string? JackNo2 { get; set; }
        /// <summary>
        /// 油压表编号
        /// </summary>
        public string? OilPressureGaugeNo2 { get; set; }
        /// <summary>
        /// 油压表校准日期
        /// </summary>
        public DateTime? CalibrationDate2 { get; set; }

        /// <summary>
        /// 是否启用临时数据模式
        ///     适用于迁移期间
        ///     迁移将进度数据和状态数据入库到临时表
        /// </summary>
        public bool IsTemporaryDataMode { get; set; }
    }
}
