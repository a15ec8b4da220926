/*
 * Looks up a named image in the resources tied to CommonBiz, creating a new resource manager on
 * every call.
 */
using System.Drawing;

namespace Common
{
    public partial class CommonBiz
    {
        /// <summary>
        /// 取程序内的图片资源(CommonBiz.resx)：收入/支出图标、各功能分类的流程图；没有该名称时为 null
        /// </summary>
        public static Image GetImageResource(string name)
        {
            return (Image)new System.ComponentModel.ComponentResourceManager(typeof(CommonBiz)).GetObject(name);
        }
    }
}
