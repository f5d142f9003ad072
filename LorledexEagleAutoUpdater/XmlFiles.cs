/*
 * Wraps the version control XML document. The constructor loads it, the properties read or write
 * the text of the root's child elements by name, and Save writes the changed document back. Reads
 * need the element to exist; writes create it at the end of the root when it is missing.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Lorledex.Eagle.AutoUpdater
{
    /// <summary>
    /// 版本控制文件（UpdateFiles.xml）
    /// </summary>
    public class XmlFiles
    {
        XmlDocument _xmlDoc = new XmlDocument();

        /// <summary>
        /// 从文件路径或URL加载版本控制文件
        /// </summary>
        public XmlFiles(string xmlFilePath)
        {
            // XmlDocument.Load takes a file path or a URL, and throws if the document cannot be
            // read or parsed.
            _xmlDoc.Load(xmlFilePath);
        }

        /// <summary>
        /// 获取、设置更新服务器地址
        /// </summary>
        public string Url
        {
            get { return GetValue("Url"); }
            set { SetValue("Url", value); }
        }

        /// <summary>
        /// 获取版本号
        /// </summary>
        public string Version
        {
            get { return GetValue("Version"); }
        }

        /// <summary>
        /// 设置最后下载时间
        /// </summary>
        public string LastDownloadTime
        {
            set { SetValue("LastDownloadTime", value); }
        }

        /// <summary>
        /// 设置是否下载完成
        /// </summary>
        public bool Finished
        {
            // Stored as the text of bool.ToString, which is True or False.
            set { SetValue("Finished", value.ToString()); }
        }

        /// <summary>
        /// 设置最后更新时间
        /// </summary>
        public string LastUpdateTime
        {
            set { SetValue("LastUpdateTime", value); }
        }

        /// <summary>
        /// 获取备用的更新服务器地址
        /// </summary>
        public List<string> GetOtherUrls()
        {
            List<string> urls = new List<string>();
            // Collects the Url elements under OtherUrls in document order, or returns an empty
            // list when there are none.
            foreach (XmlNode node in _xmlDoc.DocumentElement.SelectNodes("OtherUrls/Url"))
            {
                urls.Add(node.InnerText);
            }
            return urls;
        }

        /// <summary>
        /// 获取要更新的文件
        /// </summary>
        public List<UpdateFile> GetFiles()
        {
            List<UpdateFile> files = new List<UpdateFile>();
            foreach (XmlElement node in _xmlDoc.DocumentElement.SelectNodes("Files/File"))
            {
                // GetAttribute gives an empty string for a File element that has no Name
                // attribute.
                files.Add(new UpdateFile(node.GetAttribute("Name")));
            }
            return files;
        }

        public void Save(string xmlFilePath)
        {
            _xmlDoc.Save(xmlFilePath);
        }

        string GetValue(string name)
        {
            // The indexer gives the root's first child element with that name.
            return _xmlDoc.DocumentElement[name].InnerText;
        }

        void SetValue(string name, string value)
        {
            XmlElement node = _xmlDoc.DocumentElement[name];
            if (node == null)
            {
                // AppendChild returns the node it added, so the new element is the one written on
                // the next line.
                node = (XmlElement)_xmlDoc.DocumentElement.AppendChild(_xmlDoc.CreateElement(name));
            }
            node.InnerText = value;
        }
    }
}
