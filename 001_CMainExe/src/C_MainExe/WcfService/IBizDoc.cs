namespace C_MainExe.WcfService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfService.IBizDoc")]
    public interface IBizDoc {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_小资料", ReplyAction="http://tempuri.org/IBizDoc/Query_小资料Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_小资料> Query_小资料(long long_公司ID, string str_类别);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_小资料by类别", ReplyAction="http://tempuri.org/IBizDoc/Query_小资料by类别Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_小资料> Query_小资料by类别(string str_类别);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_收支项", ReplyAction="http://tempuri.org/IBizDoc/Add_收支项Response")]
        long Add_收支项(C_MainExe.WcfService.Doc_收支项 doc_收支项);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modi_收支项", ReplyAction="http://tempuri.org/IBizDoc/Modi_收支项Response")]
        void Modi_收支项(C_MainExe.WcfService.Doc_收支项 doc_收支项);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Delete_收支项", ReplyAction="http://tempuri.org/IBizDoc/Delete_收支项Response")]
        void Delete_收支项(long long_收支项ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_收支项_ByID", ReplyAction="http://tempuri.org/IBizDoc/Query_收支项_ByIDResponse")]
        C_MainExe.WcfService.Doc_收支项 Query_收支项_ByID(long long_收支项ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_收支项_By公司ID", ReplyAction="http://tempuri.org/IBizDoc/Query_收支项_By公司IDResponse")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_收支项> Query_收支项_By公司ID(long long_公司ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_收支记录", ReplyAction="http://tempuri.org/IBizDoc/Query_收支记录Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_收支记录> Query_收支记录(System.DateTime dt_开始, System.DateTime dt_结束);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_收支记录", ReplyAction="http://tempuri.org/IBizDoc/Add_收支记录Response")]
        long Add_收支记录(C_MainExe.WcfService.Rec_收支记录 rec_收支记录);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modi_收支记录", ReplyAction="http://tempuri.org/IBizDoc/Modi_收支记录Response")]
        void Modi_收支记录(C_MainExe.WcfService.Rec_收支记录 rec_收支记录);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Delete_收支记录", ReplyAction="http://tempuri.org/IBizDoc/Delete_收支记录Response")]
        void Delete_收支记录(long long_收支记录ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/do_清空数据库表", ReplyAction="http://tempuri.org/IBizDoc/do_清空数据库表Response")]
        void do_清空数据库表(bool isDelete_会员, bool isDelete_会员类型, bool isDelete_员工, bool isDelete_员工职务, bool isDelete_门店, bool isDelete_服务项, bool isDelete_服务类型, bool isDelete_小资料, bool isDelete_收支项);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/do_清空会员金额_积分_会员卡计次次数", ReplyAction="http://tempuri.org/IBizDoc/do_清空会员金额_积分_会员卡计次次数Response")]
        void do_清空会员金额_积分_会员卡计次次数();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_规则充次设置", ReplyAction="http://tempuri.org/IBizDoc/Add_规则充次设置Response")]
        long Add_规则充次设置(C_MainExe.WcfService.Set_规则充次设置 set_规则充次设置);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modi_规则充次设置", ReplyAction="http://tempuri.org/IBizDoc/Modi_规则充次设置Response")]
        void Modi_规则充次设置(C_MainExe.WcfService.Set_规则充次设置 set_规则充次设置);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Delete_规则充次设置", ReplyAction="http://tempuri.org/IBizDoc/Delete_规则充次设置Response")]
        void Delete_规则充次设置(long _规则充次设置ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_规则充次设置byID", ReplyAction="http://tempuri.org/IBizDoc/Query_规则充次设置byIDResponse")]
        C_MainExe.WcfService.Set_规则充次设置 Query_规则充次设置byID(long _规则充次设置ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_规则充次设置", ReplyAction="http://tempuri.org/IBizDoc/Query_规则充次设置Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_规则充次设置> Query_规则充次设置();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_规则充次设置By门店ID", ReplyAction="http://tempuri.org/IBizDoc/Query_规则充次设置By门店IDResponse")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_规则充次设置> Query_规则充次设置By门店ID(long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_积分兑现设置", ReplyAction="http://tempuri.org/IBizDoc/Add_积分兑现设置Response")]
        long Add_积分兑现设置(C_MainExe.WcfService.Set_积分兑现设置 set_积分兑现设置);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modi_积分兑现设置", ReplyAction="http://tempuri.org/IBizDoc/Modi_积分兑现设置Response")]
        void Modi_积分兑现设置(C_MainExe.WcfService.Set_积分兑现设置 set_积分兑现设置);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Delete_积分兑现设置", ReplyAction="http://tempuri.org/IBizDoc/Delete_积分兑现设置Response")]
        void Delete_积分兑现设置(long _积分兑现设置ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_积分兑现设置", ReplyAction="http://tempuri.org/IBizDoc/Query_积分兑现设置Response")]
        C_MainExe.WcfService.Set_积分兑现设置 Query_积分兑现设置(long _积分兑现设置ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_所有可访问积分兑现设置", ReplyAction="http://tempuri.org/IBizDoc/Query_所有可访问积分兑现设置Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Set_积分兑现设置> Query_所有可访问积分兑现设置();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_积分兑现设置by门店ID", ReplyAction="http://tempuri.org/IBizDoc/Query_积分兑现设置by门店IDResponse")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Set_积分兑现设置> Query_积分兑现设置by门店ID(long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_员工提成设置", ReplyAction="http://tempuri.org/IBizDoc/Add_员工提成设置Response")]
        long Add_员工提成设置(C_MainExe.WcfService.Set_员工提成设置 set_员工提成设置);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modi_员工提成设置", ReplyAction="http://tempuri.org/IBizDoc/Modi_员工提成设置Response")]
        void Modi_员工提成设置(C_MainExe.WcfService.Set_员工提成设置 set_员工提成设置);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Delete_员工提成设置", ReplyAction="http://tempuri.org/IBizDoc/Delete_员工提成设置Response")]
        void Delete_员工提成设置(long _员工提成设置ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_员工提成设置", ReplyAction="http://tempuri.org/IBizDoc/Query_员工提成设置Response")]
        C_MainExe.WcfService.View_员工提成设置 Query_员工提成设置(long _员工提成设置ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_员工提成设置By分店ID", ReplyAction="http://tempuri.org/IBizDoc/Query_员工提成设置By分店IDResponse")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成设置> Query_员工提成设置By分店ID(long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_促销设置", ReplyAction="http://tempuri.org/IBizDoc/Add_促销设置Response")]
        long Add_促销设置(C_MainExe.WcfService.Set_促销设置 set_促销设置);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modi_促销设置", ReplyAction="http://tempuri.org/IBizDoc/Modi_促销设置Response")]
        void Modi_促销设置(C_MainExe.WcfService.Set_促销设置 set_促销设置);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Delete_促销设置", ReplyAction="http://tempuri.org/IBizDoc/Delete_促销设置Response")]
        void Delete_促销设置(long _促销设置ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_促销设置byID", ReplyAction="http://tempuri.org/IBizDoc/Query_促销设置byIDResponse")]
        C_MainExe.WcfService.View_促销设置 Query_促销设置byID(long _促销设置ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_促销设置", ReplyAction="http://tempuri.org/IBizDoc/Query_促销设置Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_促销设置> Query_促销设置(long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_促销设置_多条件", ReplyAction="http://tempuri.org/IBizDoc/Query_促销设置_多条件Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_促销设置> Query_促销设置_多条件(long _门店ID, C_MainExe.WcfService.Enum_促销类型 enum_促销类型, C_MainExe.WcfService.Doc_会员 doc_会员);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_公司全局参数", ReplyAction="http://tempuri.org/IBizDoc/Query_公司全局参数Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Set_公司全局参数> Query_公司全局参数(C_MainExe.WcfService.Set_公司全局参数 set);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_公司全局参数", ReplyAction="http://tempuri.org/IBizDoc/Add_公司全局参数Response")]
        bool Add_公司全局参数(System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Set_公司全局参数> list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_小资料", ReplyAction="http://tempuri.org/IBizDoc/Add_小资料Response")]
        void Add_小资料(C_MainExe.WcfService.Doc_小资料 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modif_小资料", ReplyAction="http://tempuri.org/IBizDoc/Modif_小资料Response")]
        void Modif_小资料(C_MainExe.WcfService.Doc_小资料 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Delete_小资料", ReplyAction="http://tempuri.org/IBizDoc/Delete_小资料Response")]
        void Delete_小资料(long long_MainID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query员工职务_By公司ID", ReplyAction="http://tempuri.org/IBizDoc/Query员工职务_By公司IDResponse")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_员工职务> Query员工职务_By公司ID(long 公司ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_员工", ReplyAction="http://tempuri.org/IBizDoc/Add_员工Response")]
        bool Add_员工(C_MainExe.WcfService.Doc_员工 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/is_员工重复", ReplyAction="http://tempuri.org/IBizDoc/is_员工重复Response")]
        bool is_员工重复(C_MainExe.WcfService.Doc_员工 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modify_员工", ReplyAction="http://tempuri.org/IBizDoc/Modify_员工Response")]
        bool Modify_员工(C_MainExe.WcfService.Doc_员工 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modify_是否停用_员工", ReplyAction="http://tempuri.org/IBizDoc/Modify_是否停用_员工Response")]
        bool Modify_是否停用_员工(C_MainExe.WcfService.Doc_员工 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_员工管理", ReplyAction="http://tempuri.org/IBizDoc/Query_员工管理Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_Doc_员工职务> Query_员工管理(C_MainExe.WcfService.View_Doc_员工职务 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_员工_ByID", ReplyAction="http://tempuri.org/IBizDoc/Query_员工_ByIDResponse")]
        C_MainExe.WcfService.Doc_员工 Query_员工_ByID(long 员工ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_员工by门店ID", ReplyAction="http://tempuri.org/IBizDoc/Query_员工by门店IDResponse")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_Doc_员工职务> Query_员工by门店ID(long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_会员类型", ReplyAction="http://tempuri.org/IBizDoc/Add_会员类型Response")]
        long Add_会员类型(C_MainExe.WcfService.Doc_会员类型 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modify_会员类型", ReplyAction="http://tempuri.org/IBizDoc/Modify_会员类型Response")]
        void Modify_会员类型(C_MainExe.WcfService.Doc_会员类型 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Delete_会员类型", ReplyAction="http://tempuri.org/IBizDoc/Delete_会员类型Response")]
        void Delete_会员类型(long _会员类型ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_会员类型_by公司ID", ReplyAction="http://tempuri.org/IBizDoc/Query_会员类型_by公司IDResponse")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_会员类型> Query_会员类型_by公司ID(long long_公司ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_会员类型_by门店ID", ReplyAction="http://tempuri.org/IBizDoc/Query_会员类型_by门店IDResponse")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_会员类型> Query_会员类型_by门店ID(long long_门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_会员类型_ByID", ReplyAction="http://tempuri.org/IBizDoc/Query_会员类型_ByIDResponse")]
        C_MainExe.WcfService.Doc_会员类型 Query_会员类型_ByID(long long_会员类型ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_会员", ReplyAction="http://tempuri.org/IBizDoc/Query_会员Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_会员(string value, bool IsShow停用会员);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_会员_包含停用会员", ReplyAction="http://tempuri.org/IBizDoc/Query_会员_包含停用会员Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_会员_包含停用会员(string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_会员刷卡", ReplyAction="http://tempuri.org/IBizDoc/Query_会员刷卡Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_会员刷卡(C_MainExe.WcfService.Doc_会员 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_会员ByID", ReplyAction="http://tempuri.org/IBizDoc/Query_会员ByIDResponse")]
        C_MainExe.WcfService.Doc_会员 Query_会员ByID(long 会员ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_会员ID", ReplyAction="http://tempuri.org/IBizDoc/Query_会员IDResponse")]
        C_MainExe.WcfService.View_会员 Query_会员ID(long 会员ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_会员服务库存记录By会员ID", ReplyAction="http://tempuri.org/IBizDoc/Query_会员服务库存记录By会员IDResponse")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员剩余项目次数> Query_会员服务库存记录By会员ID(long _会员ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_会员管理", ReplyAction="http://tempuri.org/IBizDoc/Query_会员管理Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_会员管理(C_MainExe.WcfService.Doc_会员 会员, int 显示多少条, string str_显示启用or停用or全部);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_近期生日会员", ReplyAction="http://tempuri.org/IBizDoc/Query_近期生日会员Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_近期生日会员(C_MainExe.WcfService.Doc_会员 会员, int int_天数);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_会员储值提醒", ReplyAction="http://tempuri.org/IBizDoc/Query_会员储值提醒Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_会员储值提醒(C_MainExe.WcfService.Doc_会员 会员, decimal dec_最低储值额);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_长久未消费会员", ReplyAction="http://tempuri.org/IBizDoc/Query_长久未消费会员Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_长久未消费会员(C_MainExe.WcfService.Doc_会员 会员, int int_天数);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_会员短信", ReplyAction="http://tempuri.org/IBizDoc/Query_会员短信Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_会员短信(C_MainExe.WcfService.View_会员 view);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modify_会员", ReplyAction="http://tempuri.org/IBizDoc/Modify_会员Response")]
        bool Modify_会员(C_MainExe.WcfService.Doc_会员 会员);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modify_会员密码", ReplyAction="http://tempuri.org/IBizDoc/Modify_会员密码Response")]
        bool Modify_会员密码(C_MainExe.WcfService.Doc_会员 会员);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_照片", ReplyAction="http://tempuri.org/IBizDoc/Query_照片Response")]
        byte[] Query_照片(long _会员ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/GetDoc_CompanyByID", ReplyAction="http://tempuri.org/IBizDoc/GetDoc_CompanyByIDResponse")]
        C_MainExe.WcfService.Doc_公司 GetDoc_CompanyByID(long _公司ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/ModifyDoc_Company", ReplyAction="http://tempuri.org/IBizDoc/ModifyDoc_CompanyResponse")]
        long ModifyDoc_Company(C_MainExe.WcfService.Doc_公司 doc_公司);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_门店", ReplyAction="http://tempuri.org/IBizDoc/Add_门店Response")]
        long Add_门店(C_MainExe.WcfService.Doc_门店 doc_门店);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modi_分店", ReplyAction="http://tempuri.org/IBizDoc/Modi_分店Response")]
        void Modi_分店(C_MainExe.WcfService.Doc_门店 doc_门店);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Delete_分店", ReplyAction="http://tempuri.org/IBizDoc/Delete_分店Response")]
        void Delete_分店(long _分店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_分店", ReplyAction="http://tempuri.org/IBizDoc/Query_分店Response")]
        C_MainExe.WcfService.Doc_门店 Query_分店(long _分店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_分店_By公司ID", ReplyAction="http://tempuri.org/IBizDoc/Query_分店_By公司IDResponse")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_门店> Query_分店_By公司ID(long _公司ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_可访问服务类型", ReplyAction="http://tempuri.org/IBizDoc/Query_可访问服务类型Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_服务类型> Query_可访问服务类型();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_服务分类", ReplyAction="http://tempuri.org/IBizDoc/Add_服务分类Response")]
        long Add_服务分类(C_MainExe.WcfService.Doc_服务类型 doc_服务类型);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modi_服务分类", ReplyAction="http://tempuri.org/IBizDoc/Modi_服务分类Response")]
        void Modi_服务分类(C_MainExe.WcfService.Doc_服务类型 doc_服务类型);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Delete_服务分类", ReplyAction="http://tempuri.org/IBizDoc/Delete_服务分类Response")]
        void Delete_服务分类(long _服务分类ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_服务类型ByID", ReplyAction="http://tempuri.org/IBizDoc/Query_服务类型ByIDResponse")]
        C_MainExe.WcfService.Doc_服务类型 Query_服务类型ByID(long _服务分类ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_可访问服务项", ReplyAction="http://tempuri.org/IBizDoc/Query_可访问服务项Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_服务项> Query_可访问服务项(bool _是否公司共享);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_服务项By分类ID", ReplyAction="http://tempuri.org/IBizDoc/Query_服务项By分类IDResponse")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_服务项> Query_服务项By分类ID(long _服务分类ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_服务项By分类ID集合", ReplyAction="http://tempuri.org/IBizDoc/Query_服务项By分类ID集合Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_服务项> Query_服务项By分类ID集合(System.Collections.ObjectModel.ObservableCollection<long> _服务分类ID集合);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_服务项By编号", ReplyAction="http://tempuri.org/IBizDoc/Query_服务项By编号Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_服务项> Query_服务项By编号(string _编号);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_服务项By输入码", ReplyAction="http://tempuri.org/IBizDoc/Query_服务项By输入码Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_服务项> Query_服务项By输入码(string _输入码);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_服务项", ReplyAction="http://tempuri.org/IBizDoc/Add_服务项Response")]
        long Add_服务项(C_MainExe.WcfService.Doc_服务项 doc_服务项);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modi_服务项", ReplyAction="http://tempuri.org/IBizDoc/Modi_服务项Response")]
        void Modi_服务项(C_MainExe.WcfService.Doc_服务项 doc_服务项);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Delete_服务项", ReplyAction="http://tempuri.org/IBizDoc/Delete_服务项Response")]
        void Delete_服务项(long _服务项ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_取服务项图片", ReplyAction="http://tempuri.org/IBizDoc/Query_取服务项图片Response")]
        byte[] Query_取服务项图片(long _服务项ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Biz_交换服务项序号", ReplyAction="http://tempuri.org/IBizDoc/Biz_交换服务项序号Response")]
        void Biz_交换服务项序号(C_MainExe.WcfService.Doc_服务类型 doc_服务类型1, C_MainExe.WcfService.Doc_服务类型 doc_服务类型2);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Add_员工职务", ReplyAction="http://tempuri.org/IBizDoc/Add_员工职务Response")]
        bool Add_员工职务(C_MainExe.WcfService.Doc_员工职务 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/is_员工职务重复", ReplyAction="http://tempuri.org/IBizDoc/is_员工职务重复Response")]
        bool is_员工职务重复(C_MainExe.WcfService.Doc_员工职务 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modify_员工职务", ReplyAction="http://tempuri.org/IBizDoc/Modify_员工职务Response")]
        bool Modify_员工职务(C_MainExe.WcfService.Doc_员工职务 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Modify_是否停用_员工职务", ReplyAction="http://tempuri.org/IBizDoc/Modify_是否停用_员工职务Response")]
        bool Modify_是否停用_员工职务(C_MainExe.WcfService.Doc_员工职务 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_员工职务管理", ReplyAction="http://tempuri.org/IBizDoc/Query_员工职务管理Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_员工职务> Query_员工职务管理(C_MainExe.WcfService.Doc_员工职务 doc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizDoc/Query_员工职务_ByID", ReplyAction="http://tempuri.org/IBizDoc/Query_员工职务_ByIDResponse")]
        C_MainExe.WcfService.Doc_员工职务 Query_员工职务_ByID(long 职务ID);
    }
}
