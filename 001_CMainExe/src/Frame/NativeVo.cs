using System;

namespace Frame
{
    /// <summary>
    /// 导航步骤类型
    /// </summary>
    public enum StepType
    {
        Null,
        /// <summary>
        /// 提示框（显示说明文字）
        /// </summary>
        Description,
        SetValue,
        Click,
        /// <summary>
        /// 与 Description 是同一种步骤
        /// </summary>
        提示框 = Description
    }

    /// <summary>
    /// 步骤保存成功后的回调
    /// </summary>
    public delegate void successCallBack();

    /// <summary>
    /// 导航结束后的回调
    /// </summary>
    public delegate void finishCallBack();

    /// <summary>
    /// 导航的一个步骤（native.xml 的 step）
    /// </summary>
    public class NativeVo
    {
        #region 属性
        public string contrlName { get; set; }
        /// <summary>
        /// 窗口类名
        /// </summary>
        public string type { get; set; }
        public string formTitle { get; set; }
        public string colName { get; set; }
        public string contrlType { get; set; }
        public string description_showMessage { get; set; }
        public int description_showTime { get; set; }
        public string setValue_property { get; set; }
        public string setValue_value { get; set; }
        public string event_eventType { get; set; }
        /// <summary>
        /// 单击事件是否打开新窗口
        /// </summary>
        public bool event_isOpenNewFrom { get; set; }

        /// <summary>
        /// 步骤类型（表格显示用）
        /// </summary>
        public string stepType
        {
            // 提示框 shares its value with Description, so which of the two names ToString returns is
            // not guaranteed.
            get { return getStepType().ToString(); }
        }
        #endregion

        public StepType getStepType()
        {
            // When more than one field is filled, the test order decides the type: a message wins
            // over setValue, and setValue wins over an event.
            if (!string.IsNullOrEmpty(description_showMessage)) return StepType.Description;
            if (!string.IsNullOrEmpty(setValue_property)) return StepType.SetValue;
            if (!string.IsNullOrEmpty(event_eventType)) return StepType.Click;
            // A step with none of the three fields set is Null.
            return StepType.Null;
        }
    }
}
