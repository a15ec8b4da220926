// 只在 using 行中出现的命名空间（其中的类型不再使用），在此声明为空，保留原 using 行。

namespace Parameters.业务逻辑层._40产品销售 { }
namespace Parameters.业务逻辑层._10系统.BLL { }
namespace Parameters.业务逻辑层._80会员库 { }
namespace Parameters.业务逻辑层._98系统编码 { }
namespace Parameters.Enum_Tool { }
namespace Model { }
