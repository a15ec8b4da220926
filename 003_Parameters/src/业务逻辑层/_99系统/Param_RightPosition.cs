/*
 * Plain holder pairing an integer 权限ID with integer X and Y coordinates.
 */
using System.Data.Linq.Mapping;

namespace Parameters.业务逻辑层._99系统
{
    public class Param_RightPosition
    {
        public int _权限ID { get; set; }
        public int _X坐标 { get; set; }
        public int _Y坐标 { get; set; }
    }
}
