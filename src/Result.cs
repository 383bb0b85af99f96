/*
 * Carries an operation's success flag, a message and a string key/value bag, and ValidResult adds
 * one more string value on top.
 */
using System;
using System.Collections.Generic;

namespace ELVENEX.Options.Common
{
    public class Result
    {
        /// <summary>
        /// A new result counts as successful with an empty message until a caller changes them.
        /// </summary>
        private bool isSuccess = true;

        public bool IsSuccess
        {
            get { return isSuccess; }
            set { isSuccess = value; }
        }

        private string msg = String.Empty;

        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }

        protected Dictionary<string, string> Attrs = new Dictionary<string, string>();

        /// <summary>
        /// 设置任意属性
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public Result Add(string key, string value)
        {
            // Dictionary.Add throws on a duplicate or null key; returning this lets calls chain.
            Attrs.Add(key, value);
            return this;
        }

        /// <summary>
        /// 获取属性值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string Get(string key)
        {
            // A missing key yields null instead of throwing.
            return Attrs.ContainsKey(key) ? Attrs[key] : null;
        }
    }

    public class ValidResult : Result
    {
        private string value;
        /// <summary>
        /// 需验证的值
        /// </summary>
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}
