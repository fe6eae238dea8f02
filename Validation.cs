using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace BrateTro
{
    public class Validation
    {
        /// <summary>
        /// 姓名：2到20个汉字，少数民族姓名可用“·”分隔
        /// </summary>
        public static bool CheckName(string name)
        {
            return name.Length >= 2 && name.Length <= 20 && Regex.IsMatch(name, "^[\u4e00-\u9fa5]+(·[\u4e00-\u9fa5]+)*$");
        }

        /// <summary>
        /// 身份证号：15位或18位，出生日期有效，18位时校验末位校验码
        /// </summary>
        public static bool CheckIDCard(string idCardNo)
        {
            string birthday;
            if (Regex.IsMatch(idCardNo, "^[0-9]{15}$"))
                birthday = "19" + idCardNo.Substring(6, 6);
            else if (Regex.IsMatch(idCardNo, "^[0-9]{17}[0-9Xx]$"))
                birthday = idCardNo.Substring(6, 8);
            else
                return false;
            DateTime date;
            if (!DateTime.TryParseExact(birthday, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) || date > DateTime.Now)
                return false;
            if (idCardNo.Length == 15)
                return true;
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = 0;
            for (int i = 0; i < 17; i++)
                sum += (idCardNo[i] - '0') * weights[i];
            return "10X98765432"[sum % 11] == char.ToUpper(idCardNo[17]);
        }
    }
}
