using System;

namespace FenteVo.Printer.AwSqlData
{
    /// <summary>
    /// A model library entry. LibID and LibCode link it to an AwModelLib through ID and Code.
    /// Integer flags such as IsRec and Status are stored as int, not bool.
    /// </summary>
    public class AwModelItem
    {
        public int ID { get; set; } // 模型唯一键值

        public string Title { get; set; } // 模型标题

        public int LibID { get; set; } // 模型所属模型库

        public string PicPath { get; set; } // 模型图片路径

        public string ModelPath { get; set; } // 模型路径

        public int Rank { get; set; } // 模型排序

        public int IsRec { get; set; } // 模型是否推荐

        public int Type { get; set; } // 模型类型

        public string Description { get; set; } // 模型描述

        public int UserType { get; set; } // 模型用户类型

        public int MaxUpdate { get; set; } // 模型最大更新数量

        public int UpdateType { get; set; } // 模型更新类型

        public string Code { get; set; } // 模型代码

        public string ContactName { get; set; } // 联系人姓名

        public string Content { get; set; } // 模型内容

        public string CreateTime { get; set; } // 创建时间

        public int Grade { get; set; } // 模型等级

        public int MemberLevels { get; set; } // 用户层次

        public string Memo { get; set; } // 模型简介

        public int Status { get; set; } // 模型当前状态

        public string LibCode { get; set; } // 模型库代码
    }
    /// <summary>
    /// A model category. PID and PCode point to a parent category, in the same way AwAttributesData
    /// uses PID and PCode.
    /// </summary>
    public class AwModelClass
    {
        public int ID { get; set; } // 建模分类编号

        public int PID { get; set; } // 父级编号

        public string Description { get; set; } // 建模分类描述

        public int IsRec { get; set; } // 是否推荐

        public int Rank { get; set; } // 序列号

        public string ClassName { get; set; } // 类目名称

        public int MaxUpdate { get; set; } // 最大更新数

        public int UpdateType { get; set; } // 更新类型

        public int ClassNo { get; set; } // 类目序号

        public string Code { get; set; } // 代码

        public string ContactName { get; set; } // 联系人姓名

        public string CreateTime { get; set; } // 创建时间

        public int Grade { get; set; } // 等级

        public int MemberLevels { get; set; } // 层级

        public string Memo { get; set; } // 简介

        public string PicPath { get; set; } // 图片路径

        public int Status { get; set; } // 状态

        public int Type { get; set; } // 类型

        public int UserType { get; set; } // 用户类型

        public string PCode { get; set; } // 父级代码

    }
    /// <summary>
    /// A model library. ClassID and ClassCode link it to an AwModelClass. Entries refer back to it
    /// through LibID and LibCode.
    /// </summary>
    public class AwModelLib
    {
        public int ID { get; set; } // 模型库编号

        public string Title { get; set; } // 模型库名称

        public int ClassID { get; set; } // 模型库类目编号

        public string PicPath { get; set; } // 图片路径

        public string ModelPath { get; set; } // 模型路径

        public int IsRec { get; set; } // 是否推荐

        public int Rank { get; set; } // 排列

        public string Description { get; set; } // 模型库描述

        public string Content { get; set; } // 模型库内容

        public int UserType { get; set; } // 用户类型

        public int MaxUpdate { get; set; } // 最大更新数

        public int UpdateType { get; set; } // 更新类型

        public string Code { get; set; } // 代码

        public string ContactName { get; set; } // 联系人姓名

        public string CreateTime { get; set; } // 创建时间

        public int Grade { get; set; } // 等级

        public int MemberLevels { get; set; } // 层级

        public string Memo { get; set; } // 简介

        public int Status { get; set; } // 状态

        public int Type { get; set; } // 类型

        public string ClassCode { get; set; } // 模型库类目代码

    }
    
}
