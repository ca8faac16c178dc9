/*
 * Turns one product element of an XML response into a read-only record of strings.
 * createFromElement searches the element's whole subtree for each tag by name. It takes the first
 * match for single values and joins every match for formats, tracks and discs, then copies the
 * results into a new instance whose properties return them unchanged. An element without a Title
 * or DetailPageURL descendant yields null, and any other missing tag leaves its value as an empty
 * string. The title and description pass through StringParser.removeHtml.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace ZaltaNo
{
    public class RSSItem
    {
        /// <summary>
        /// Every field starts empty, so a missing tag or the parameterless constructor yields ""
        /// rather than null.
        /// </summary>
        private string m_strTitle = "";
        private string m_strLink = "";
        private string m_strDescription = "";
        private string m_strUPC = "";
        private string m_strTotalPages = "";
        private string m_strTotalResults  = "";
        private string m_strItemPage = "";
        private string m_strSmallImage = "";
        private string m_strMediumImage = "";
        private string m_strDirector = "";
        private string m_strMinutes = "";
        private string m_strStudio = "";
        private string m_strMpaaRating = "";
        private string m_strFormat = "";
        private string m_strASIN = "";
        private string m_strArtist = "";
        private string m_strLabel= "";
        private string m_strTracks = "";
        private string m_strDiscNumber = "";

        /// <summary>
        /// Creates an item with every value empty; only createFromElement fills the fields.
        /// </summary>
        public RSSItem()
        {
        }

        /// <summary>
        /// GetElementsByTagName matches descendants at any depth in document order, so a Title
        /// nested inside another child counts if it comes first, and tag names must match case
        /// exactly. The method returns null as soon as either required tag is absent.
        /// </summary>
        public static RSSItem createFromElement( XmlElement element) 
        {
            XmlNodeList nodelist = element.GetElementsByTagName("Title");
            XmlElement xml;
            if(nodelist.Count == 0)
                return null;

            xml = nodelist.Item(0) as XmlElement;
            
            // The title is not trimmed, unlike most other values.
            string strTitle = xml.InnerText;
            strTitle = StringParser.removeHtml(strTitle);
            
            nodelist = element.GetElementsByTagName("DetailPageURL");
            
            if(nodelist.Count == 0)
                return null;
            
            xml = nodelist.Item(0) as XmlElement;
            
            string strLink = xml.InnerText;
            
            // Removes any CDATA markers that appear literally in the text, then surrounding
            // whitespace.
            strLink=strLink.Replace("<![CDATA[", "");
            strLink=strLink.Replace("]]>", "");
            strLink=strLink.Trim();
            
            // Stays empty when no Content tag exists, and removeHtml below then runs on "".
            string strDesc = "";
            
            
            
             
            nodelist = element.GetElementsByTagName("Content");
            if(nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                
                strDesc = xml.InnerText.Trim();
                
            }

            
            strDesc = StringParser.removeHtml(strDesc);

            string strUPC = "";
            nodelist = element.GetElementsByTagName("UPC");
            if(nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                strUPC = xml.InnerText;
                strUPC = strUPC.Trim();
            }
            
            string strTotalPages = "";
            nodelist = element.GetElementsByTagName("TotalPages");
            if(nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                strTotalPages = xml.InnerText;
                strTotalPages = strTotalPages.Trim();
            }
            
            string strTotalResults = "";
            nodelist = element.GetElementsByTagName("TotalResults");
            if(nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                strTotalResults = xml.InnerText;
                strTotalResults = strTotalResults.Trim();
            }
            
            string strItemPage = "";
            nodelist = element.GetElementsByTagName("ItemPage");
            if(nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                strItemPage = xml.InnerText;
                strItemPage = strItemPage.Trim();
            }
            
            string strSmallImage = "";
            nodelist = element.GetElementsByTagName("URL");
            if(nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                strSmallImage = xml.InnerText;
                strSmallImage = strSmallImage.Trim();
            }
            
            string strMediumImage = "";
            // Small and medium images are the first and second URL elements. With one URL only,
            // there is no medium image.
            nodelist = element.GetElementsByTagName("URL");
            if(nodelist.Count > 1)
            {
                xml = nodelist.Item(1) as XmlElement;
                strMediumImage = xml.InnerText;
                strMediumImage = strMediumImage.Trim();
            }

            string strDirector = "";
            nodelist = element.GetElementsByTagName("Director");
            if (nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                strDirector = xml.InnerText;
                strDirector = strDirector.Trim();
            }

            string strMinutes = "";
            nodelist = element.GetElementsByTagName("RunningTime");
            if (nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                strMinutes = xml.InnerText;
                strMinutes = strMinutes.Trim();
            }

            string strStudio = "";
            nodelist = element.GetElementsByTagName("Studio");
            if (nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                strStudio = xml.InnerText;
                strStudio = strStudio.Trim();
            }

            string strMpaaRating = "";
            nodelist = element.GetElementsByTagName("AudienceRating");
            if (nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                strMpaaRating  = xml.InnerText;
                strMpaaRating = strMpaaRating.Trim();
            }

            string strFormat = "";
            nodelist = element.GetElementsByTagName("Format");
            if (nodelist.Count != 0)
            {
                // Every Format value is joined with "/" and the trailing separator is dropped:
                // DVD, Widescreen and NTSC give DVD/Widescreen/NTSC. Because the count is checked
                // first, the string holds at least one "/" before Remove runs.
                for (int i = 0; i < nodelist.Count; i++)
                {
                    xml = nodelist.Item(i) as XmlElement;
                    strFormat = strFormat + xml.InnerText + "/";
                }
                strFormat = strFormat.Remove(strFormat.Length - 1);
            }

            string strAsin = "";
            nodelist = element.GetElementsByTagName("ASIN");
            if (nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                strAsin = xml.InnerText;
                strAsin = strAsin.Trim();
            }

            string strArtist = "";
            nodelist = element.GetElementsByTagName("Artist");
            if (nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                strArtist = xml.InnerText;
                strArtist = strArtist.Trim();
            }

            string strLabel = "";
            nodelist = element.GetElementsByTagName("Label");
            if (nodelist.Count != 0)
            {
                xml = nodelist.Item(0) as XmlElement;
                strLabel = xml.InnerText;
                strLabel = strLabel.Trim();
            }

            string strTracks = "";
            // All Track elements under the item are joined with "/" across every disc, so the
            // result does not record which disc a track is on. Tracks A and B give A/B.
            nodelist = element.GetElementsByTagName("Track");
            if (nodelist.Count != 0)
            {
                for(int i =0;i<nodelist.Count;i++)
                {
                xml = nodelist.Item(i) as XmlElement;
                    strTracks = strTracks + xml.InnerText + "/";
                }
                strTracks = strTracks.Remove(strTracks.Length - 1);
            }

            string strDiscNumber = "";
            nodelist = element.GetElementsByTagName("Disc");
            if (nodelist.Count != 0)
            {
                for(int i =0;i<nodelist.Count;i++)
                {
                xml = nodelist.Item(i) as XmlElement;
                // Uses InnerXml, so each disc keeps its child markup, such as its Track elements.
                // Discs are joined with "~", so two discs give first~second.
                strDiscNumber = strDiscNumber + xml.InnerXml + "~";
                }
                strDiscNumber = strDiscNumber.Remove(strDiscNumber.Length - 1);
            }

            // Fields are assigned directly because they are private to this class and have no
            // setters.
            RSSItem item = new RSSItem();

            item.m_strTitle = strTitle;
            item.m_strLink = strLink;
            item.m_strDescription = strDesc;
            item.m_strUPC = strUPC;
            item.m_strTotalPages = strTotalPages;
            item.m_strTotalResults = strTotalResults;
            item.m_strItemPage = strItemPage;
            item.m_strSmallImage = strSmallImage;
            item.m_strMediumImage = strMediumImage;
            item.m_strDirector = strDirector;
            item.m_strMinutes = strMinutes;
            item.m_strStudio = strStudio;
            item.m_strMpaaRating = strMpaaRating;
            item.m_strFormat = strFormat;
            item.m_strASIN = strAsin;
            item.m_strArtist = strArtist;
            item.m_strLabel = strLabel;
            item.m_strTracks = strTracks;
            item.m_strDiscNumber = strDiscNumber;

            return item;

        }

        public  string Title
        {
            get
            {
                return m_strTitle;
            }
        }

        public  string Description
        {
            get
            {
                return m_strDescription;
            }
        }
        
        public  string Link
        {
            get
            {
                return m_strLink;
            }
        }
        
        /// <summary>
        /// Returns the TotalPages text as a string; it is "" when the tag is absent, so callers
        /// needing a number must parse it.
        /// </summary>
        public  string TPages
        {
            get
            {
                return m_strTotalPages;
            }
        }

        public string TotalResults 
        {
            get
            {
                return m_strTotalResults;
            }
        }
        
        public string ItemPage
        {
            get
            {
                return m_strItemPage;
            }
        }
        
        /// <summary>
        /// The UPC stays text, so any leading zeros are kept.
        /// </summary>
        public string UPCAsString
        {
            get
            {
                return m_strUPC;
            }
        }

        public string SmallImage
        {
            get
            {
                return m_strSmallImage;
            }
        }
        
        public string MediumImage
        {
            get
            {
                return m_strMediumImage;
            }
        }

        public string Director
        {
            get
            {
                return m_strDirector;
            }
        }
        public string Minutes
        {
            get
            {
                return m_strMinutes;
            }
        }
        public string Studio
        {
            get
            {
                return m_strStudio;
            }
        }
        public string MpaaRating
        {
            get
            {
                return m_strMpaaRating;
            }
        }
        /// <summary>
        /// The formats joined by "/" in document order.
        /// </summary>
        public string Format
        {
            get
            {
                return m_strFormat;
            }
        }
        public string ASIN
        {
            get
            {
                return m_strASIN;
            }

        }
        public string Artist
        {
            get
            {
                return m_strArtist;
            }

        }
        public string Label
        {
            get
            {
                return m_strLabel;
            }

        }
        public string Tracks
        {
            get
            {
                return m_strTracks;
            }

        }
        /// <summary>
        /// Holds the raw markup of each Disc joined by "~", not a single number.
        /// </summary>
        public string DiscNumber
        {
            get
            {
                return m_strDiscNumber;
            }

        }
    }

}
