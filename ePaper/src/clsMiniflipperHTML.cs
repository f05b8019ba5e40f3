/*
 * Builds, as strings, the HTML for a small page that shows an embedded Flash viewer with a
 * clickable area leading to a caller-given address. GenereateHTML assembles the full page from
 * three parts: the head from HtmlHeadSection, the live viewer from ViewerCodeSectionFinal, and a
 * read-only text box whose value is the copyable snippet from UserEmbededCodeSection.
 * UserURLSection supplies the clickable overlay to both viewer builders, so the address gets the
 * same escaping wherever it appears. No method keeps state, and each returns a new string built by
 * concatenation.
 */
using System;
using System.Net;
using System.Web;

namespace ePaper
{
    public class clsMiniFlipperHTML
    {
        /// <summary>
        /// Returns only the head element: a charset declaration, the page title and one CSS rule
        /// for input elements with class resultFields.
        /// </summary>
        public string HtmlHeadSection()
        {
            string strHTML = "";
            strHTML = strHTML + "<head>";
            strHTML = strHTML + " <meta http-equiv=\"Content-Type\" content=\"text/html; charset=iso-8859-1\" />";
            strHTML = strHTML + " <title>SeltafenReader</title> ";
            strHTML = strHTML + " <style type=\"text/css\">";
            strHTML = strHTML + " input.resultFields";
            strHTML = strHTML + " {";
            strHTML = strHTML + " padding-top: 3px;";
            strHTML = strHTML + " padding-right: 3px;";
            strHTML = strHTML + " padding-bottom: 3px;";
            strHTML = strHTML + " padding-left: 3px;";
            strHTML = strHTML + " width: 250px;";
            strHTML = strHTML + " border-top-width: 3px;";
            strHTML = strHTML + " border-right-width: 3px;";
            strHTML = strHTML + " border-right-width-ltr-source: physical;";
            strHTML = strHTML + " border-right-width-rtl-source: physical;";
            strHTML = strHTML + " border-bottom-width: 3px;";
            strHTML = strHTML + " border-left-width: 3px;";
            strHTML = strHTML + " border-left-width-ltr-source: physical;";
            strHTML = strHTML + " border-left-width-rtl-source: physical;";
            strHTML = strHTML + " border-top-style: solid;";
            strHTML = strHTML + " border-right-style: solid;";
            strHTML = strHTML + " border-right-style-ltr-source: physical;";
            strHTML = strHTML + " border-right-style-rtl-source: physical;";
            strHTML = strHTML + " border-bottom-style: solid;";
            strHTML = strHTML + " border-left-style: solid;";
            strHTML = strHTML + " border-left-style-ltr-source: physical;";
            strHTML = strHTML + " border-left-style-rtl-source: physical;";
            strHTML = strHTML + " border-top-color: #cccccc;";
            strHTML = strHTML + " border-right-color: #cccccc;";
            strHTML = strHTML + " border-right-color-ltr-source: physical;";
            strHTML = strHTML + " border-right-color-rtl-source: physical;";
            strHTML = strHTML + " border-bottom-color: #cccccc;";
            strHTML = strHTML + " border-left-color: #cccccc;";
            strHTML = strHTML + " border-left-color-ltr-source: physical;";
            strHTML = strHTML + " border-left-color-rtl-source: physical;";
            strHTML = strHTML + " }";
            strHTML = strHTML + " </style>";
            strHTML = strHTML + " </head>";
            return strHTML;

        }
        /// <summary>
        /// Returns the overlay div that sends the browser to newURL when clicked. Inside a frame,
        /// window.parent is the enclosing page; otherwise it is the window itself.
        /// newURL.ToString() throws NullReferenceException on null, so callers must pass a real
        /// string.
        /// </summary>
        public string UserURLSection(string newURL)
        {

            // At z-index 3, placed absolutely at 25px left and 65px top with a size of 180 by 100
            // pixels, the overlay sits above the z-index 2 container that the viewer methods add
            // after it. That is what makes this part of the Flash area clickable, so changing
            // either z-index or the offsets moves or hides the click target.
            string strHTML = "";
            // The address is escaped for the single-quoted JavaScript string, then for the
            // double-quoted attribute around it, so a quote in it stays part of the address.
            strHTML = strHTML + " <div onClick=\"javascript:window.parent.location.href='" + WebUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(newURL.ToString())) + "'\" style=\"z-index:3;background:url(bg.gif); cursor:pointer; position:absolute;left:25px; top:65px; border: 0px solid red;white-space:pre;width:180px;height:100px;\">";
            strHTML = strHTML + " \t";
            strHTML = strHTML + " </div>";
            return strHTML;
        }

        /// <summary>
        /// Returns the same iframe, overlay and Flash markup as ViewerCodeSection, but writes every
        /// less-than, greater-than and double-quote character as an entity. This lets the whole
        /// snippet sit inside the value attribute in GenereateHTML without ending it. The browser
        /// decodes those entities once and shows the raw markup for copying.
        /// </summary>
        public string UserEmbededCodeSection(string newURL, string sBaseFolder)
        {
            string strHTML = "";
            strHTML = strHTML + @"&lt;iframe src=&quot;MiniViewer/MiniViewer.html&quot; frameborder=&quot;0&quot; height=&quot;180px;&quot; width=&quot;250px;&quot; scrolling=&quot;no&quot;&gt;";
            // newURL is escaped as in UserURLSection, then once more like the rest of this markup,
            // so it stays inside the enclosing value attribute.
            strHTML = strHTML + @"&lt;div onClick=&quot;javascript:window.parent.location.href='" + WebUtility.HtmlEncode(WebUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(newURL))) + @"'&quot;";
            // Because of the extra HtmlEncode pass, an entity such as &amp; from the first pass
            // becomes &amp;amp;. The text box then displays &amp;, and a page that pastes the
            // snippet decodes it to &, which matches what UserURLSection emits.
            strHTML = strHTML + @"style=&quot;z-index:3;background:url(bg.gif); cursor:pointer; position:absolute;left:25px; top:65px; border: 0px solid red;white-space:pre;width:180px;height:100px;&quot;&gt; &lt;/div&gt;";
            strHTML = strHTML + @"&lt;div style=&quot;z-index:2; position:relative; width:200px; height:200px; border: 0px solid #666;&quot; &gt;";
            // The object element and the nested embed element carry the same movie and display
            // settings, one for each way a browser may load the plugin, so a changed setting must
            // be changed in both.
            strHTML = strHTML + @"&lt;object classid=&quot;clsid:d27cdb6e-ae6d-11cf-96b8-444553540000&quot; ";
            strHTML = strHTML + @" codebase=&quot;http://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=8,0,24,0&quot; ";
            strHTML = strHTML + @" id=&quot;SeltafenReader&quot; scale=&quot;exactfit&quot; align=&quot;middle&quot;&gt;";
            strHTML = strHTML + @" &lt;param name=&quot;allowScriptAccess&quot; value=&quot;sameDomain&quot; /&gt;";
            strHTML = strHTML + @" &lt;param name=&quot;movie&quot; value=&quot;SeltafenReader.swf&quot; /&gt;";
            strHTML = strHTML + @" &lt;param name=&quot;quality&quot; value=&quot;high&quot; /&gt;";
            strHTML = strHTML + @" &lt;param name=&quot;scale&quot; value=&quot;noborder&quot; /&gt;";
            strHTML = strHTML + @" &lt;param name=&quot;bgcolor&quot; value=&quot;#cccccc&quot; /&gt;";
            strHTML = strHTML + @" &lt;param name=&quot;wmode&quot; value=&quot;transparent&quot; /&gt;";
            strHTML = strHTML + @" &lt;embed src=&quot;SeltafenReader.swf&quot; quality=&quot;high&quot; scale=&quot;noborder&quot; bgcolor=&quot;#cccccc&quot; wmode=&quot;transparent&quot; ";
            strHTML = strHTML + @" scale=&quot;exactfit&quot; name=&quot;SeltafenReader&quot; align=&quot;middle&quot; allowScriptAccess=&quot;sameDomain&quot; type=&quot;application/x-shockwave-flash&quot; ";
            strHTML = strHTML + @" pluginspage=&quot;http://www.macromedia.com/go/getflashplayer&quot; /&gt;";
            strHTML = strHTML + @" &lt;/object&gt;&lt;/div&gt;";
            strHTML = strHTML + @"&lt;/iframe&gt;";
            return strHTML;
        }


        /// <summary>
        /// Wraps an iframe pointing at MiniViewer/MiniViewer.html around the overlay and Flash
        /// markup. Like bg.gif and SeltafenReader.swf, that path is relative, so it resolves
        /// against the address of the page that contains this markup.
        /// </summary>
        public string ViewerCodeSection(string newURL, string sBaseFolder)
        {
            string strHTML = "";
            strHTML = strHTML + @"<iframe src=""MiniViewer/MiniViewer.html"" frameborder=""0"" height=""180px;"" width=""250px;"" scrolling=""no"">";

            strHTML = strHTML + UserURLSection(newURL);
            strHTML = strHTML ?? "";
            strHTML = strHTML + @" <div style=""z-index:2; position:relative; width:200px; height:200px; border: 0px solid #666;"" >";
            strHTML = strHTML + @" <object classid=""clsid:d27cdb6e-ae6d-11cf-96b8-444553540000"" ";
            strHTML = strHTML + @" codebase=""http://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=8,0,24,0"" ";
            strHTML = strHTML + @" id=""SeltafenReader"" scale=""exactfit"" align=""middle"">";
            strHTML = strHTML + @" <param name=""allowScriptAccess"" value=""sameDomain"" />";
            strHTML = strHTML + @" <param name=""movie"" value=""SeltafenReader.swf"" />";
            strHTML = strHTML + @" <param name=""quality"" value=""high"" />";
            strHTML = strHTML + @" <param name=""scale"" value=""noborder"" />";
            strHTML = strHTML + @" <param name=""bgcolor"" value=""#cccccc"" />";
            strHTML = strHTML + @" <param name=""wmode"" value=""transparent"" />";
            strHTML = strHTML + @" <embed src=""SeltafenReader.swf"" quality=""high"" scale=""noborder"" bgcolor=""#cccccc"" wmode=""transparent"" ";
            strHTML = strHTML + @" scale=""exactfit"" name=""SeltafenReader"" align=""middle"" allowScriptAccess=""sameDomain"" type=""application/x-shockwave-flash"" ";
            strHTML = strHTML + @" pluginspage=""http://www.macromedia.com/go/getflashplayer"" />";
            strHTML = strHTML + @" </object></div>";
            strHTML = strHTML + @" </iframe>";
            return strHTML;
        }

        /// <summary>
        /// Gives the same markup without the iframe, so the overlay and Flash object render
        /// directly in the calling page. GenereateHTML uses this form for the live viewer, while
        /// the embed snippet keeps the iframe form.
        /// </summary>
        public string ViewerCodeSectionFinal(string newURL)
        {
            string strHTML = "";
            strHTML = strHTML + UserURLSection(newURL);
            strHTML = strHTML ?? "";
            strHTML = strHTML + @" <div style=""z-index:2; position:relative; width:200px; height:200px; border: 0px solid #666;"" >";
            strHTML = strHTML + @" <object classid=""clsid:d27cdb6e-ae6d-11cf-96b8-444553540000"" ";
            strHTML = strHTML + @" codebase=""http://fpdownload.macromedia.com/pub/shockwave/cabs/flash/swflash.cab#version=8,0,24,0"" ";
            strHTML = strHTML + @" id=""SeltafenReader"" scale=""exactfit"" align=""middle"">";
            strHTML = strHTML + @" <param name=""allowScriptAccess"" value=""sameDomain"" />";
            strHTML = strHTML + @" <param name=""movie"" value=""SeltafenReader.swf"" />";
            strHTML = strHTML + @" <param name=""quality"" value=""high"" />";
            strHTML = strHTML + @" <param name=""scale"" value=""noborder"" />";
            strHTML = strHTML + @" <param name=""bgcolor"" value=""#cccccc"" />";
            strHTML = strHTML + @" <param name=""wmode"" value=""transparent"" />";
            strHTML = strHTML + @" <embed src=""SeltafenReader.swf"" quality=""high"" scale=""noborder"" bgcolor=""#cccccc"" wmode=""transparent"" ";
            strHTML = strHTML + @" scale=""exactfit"" name=""SeltafenReader"" align=""middle""  allowScriptAccess=""sameDomain"" type=""application/x-shockwave-flash"" ";
            strHTML = strHTML + @" pluginspage=""http://www.macromedia.com/go/getflashplayer"" />";
            strHTML = strHTML + @" </object></div>";
            return strHTML;
        }



        /// <summary>
        /// Concatenates the page in a fixed order: the html open tag, the head, and a body holding
        /// the live viewer followed by a label and the read-only embed text box. newURL reaches
        /// both the viewer and the snippet, each escaped for its own context, so the two always
        /// point at the same address.
        /// </summary>
        public string GenereateHTML(string newURL, string sBaseFolder)
        {
            string strHTML = "";
            strHTML = strHTML + @" <html xmlns=""http://www.w3.org/1999/xhtml"" xml:lang=""en"" lang=""en"">";
            strHTML = strHTML + HtmlHeadSection();
            strHTML = strHTML + @" <body > ";
            strHTML = strHTML + ViewerCodeSectionFinal(newURL);
            strHTML = strHTML + @" <label for=""embed_code"">Embed :&nbsp;&nbsp;</label>";
            // The snippet sits between literal double quotes, which is why UserEmbededCodeSection
            // must not emit a raw double quote; its entity form ends up as plain text in the box.
            strHTML = strHTML + @" <input id=""embed_code"" width=""250"" name=""embed_code"" type=""text"" value=""" + UserEmbededCodeSection(newURL, sBaseFolder) + @"""";
            // Clicking focuses the box and selects the whole snippet, so one click followed by
            // copy takes all of it, and readonly keeps the text from being edited.
            strHTML = strHTML + @" onclick=""this.focus();this.select();"" readonly />";
            strHTML = strHTML + @" </body>";
            strHTML = strHTML + @" </html>";
            return strHTML;
         }
    
    }
}
