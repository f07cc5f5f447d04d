/*
 * Copies an object's public properties into a name-to-value dictionary by reflection, adds or
 * replaces one extra entry, and prints the result as JSON, waiting for Enter before exiting.
 */
using System;
using System.Collections.Generic;

namespace ImportantDemo
{
    public class Program
    {
        static void Main(string[] args)
        {
            var stu = new { StuNo = "001", Name = "张三", Age = 18 };

            Dictionary<string, object> obDic = new Dictionary<string, object>();
            // Here the three student properties plus Hobby give four keys in the printed JSON.
            AddProperty("Hobby", "羽毛球", stu, out obDic);
            Console.WriteLine(Data.Json.ToJson(obDic));
            Console.ReadLine();
        }

        public static void AddProperty(string propertyName, object propertyValue, object entity, out Dictionary<string, object> outDic)
        {
            //获取entit所有属性和属性值:
            Dictionary<string, object> dic = new Dictionary<string, object>();
            Type t = entity.GetType();
            for (int i = 0; i < t.GetProperties().Length; i++)
            {
                //使用反射将属性和属性名保存在字典中
                dic.Add(t.GetProperties()[i].Name, t.GetProperties()[i].GetValue(entity));
            }
            //判断是否存在重复属性
            if (!dic.ContainsKey(propertyName))
            {
                // Add throws on an existing key, so the check sends a clash such as Age to the
                // overwrite branch instead.
                dic.Add(propertyName, propertyValue);
            }
            else
            {
                //如果存在则更新改属性值
                dic[propertyName] = propertyValue;
            }
            outDic = dic;
        }
    }
}
