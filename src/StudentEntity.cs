namespace ImportantDemo
{
    /// <summary>
    /// 学生信息实体
    /// </summary>
    public class StudentEntity
    {
        /// <summary>
        /// 学号
        /// </summary>
        public string StuNo { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        public int Age { get; set; }

    }
}
