/*
 * Maps a provider's name to a search URL prefix ending in its query parameter, where the search
 * text goes.
 */
using System.Collections.Generic;

namespace RalroZa
{
    public static class OnlineSearchProviders
    {
        public static Dictionary<string, string> providers = new Dictionary<string, string>
        {
            { "Bing", "https://www.bing.com/search?q=" },
            { "Google", "https://www.google.com/search?q=" },
            { "DuckDuckGo", "https://duckduckgo.com/?q=" },
        };
    }
}
