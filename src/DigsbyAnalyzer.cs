using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Iutility class intended to extract some profile information from digsby data files
/// </summary>
internal sealed class DigsbyAnalyzer : BaseAnalyzer {
    /// <summary>
    /// Readonly static members. Define relative pathes and different strings
    /// which is supposed to be founded within digsby history files
    /// </summary>
    private const string digsbyFolderName = "Digsby Logs";

    private const string digsby = "digsby";

    private const string icq = "icq";

    private const string jabber = "jabber";

    private const string aim = "aim";

    private const string msn = "msn";

    private const string yahoo = "yahoo";

    private const string googleTalk = "gtalk";

    private const string facebookChat = "facebookChat";

    /// <summary>
    /// The *_* filter only matches names that contain an underscore, so IndexOf(contactDivider)
    /// below finds a position in each matched name.
    /// </summary>
    private const string contactFolderPattern = "*_*";

    private const string contactDivider = "_";

    // notice that a full digsby log has a kind of this:
    // <body>
    // .................................
    // <div class="conversation ">.............</div>
    // ................................................
    // </body>
    //
    // We will not store information about the opening <div> 
    // with class "conversation", so the first message will be
    // skipped and will not be copied to the database. But this
    // type of message indicates the start of a conversation, so
    // this is a kind of a negligible loss.
    
    // The next readonly static member defines a message template
    // within digsby history files
    private const string messageLine = "<div class=\"[A-Za-z]+" +
                                       " message\" auto=\"[A-Za-z]+" + 
                                       "\" timestamp=\"(?<time>.+)\"" +
                                       "><span class=\"buddy\">(?<buddyName>.+)" + 
                                       "</span> <span class=\"msgcontent\">" +
                                       "((<span.+>(?<messageText>.+)" +
                                       "</span>)|(?<messageText>.+))</span></div>";

    // this member defines a mask for match every Digsby history file
    private const string digsbyHistoryFileTemplate = "*.html";

    /// <summary>
    /// Auxiliary iterator which incapsulates all profiles
    /// </summary>
    /// <param name="folderPath"></param>
    /// <returns></returns>
    private IEnumerable<Profile> EnumerateProfiles(string folderPath) {
        DirectoryInfo digsbyLogDirectory = new DirectoryInfo(
                                                Path.Combine(folderPath, digsbyFolderName)
                                           );
        if (digsbyLogDirectory.Exists) {
            
            // This is an exact-name pattern, and only the first match is used, so any further
            // digsby folders are ignored.
            DirectoryInfo[] digsbyDirs = digsbyLogDirectory.GetDirectories(digsby);

            if (digsbyDirs.Length == 0) {
                // Without a digsby folder there is nothing to enumerate, so no profiles are
                // yielded.
                yield break;
            }

            DirectoryInfo digsbyDir = digsbyDirs[0];

            DirectoryInfo[] icqDirs = digsbyDir.GetDirectories(icq);

            foreach (DirectoryInfo imDir in icqDirs) {
                DirectoryInfo[] accDirs = imDir.GetDirectories(contactFolderPattern);

                foreach (DirectoryInfo accDir in accDirs) {
                    Profile profile = new Profile(this);

                    profile.imName = icq;
                    // The login is the text before the first underscore: a folder named
                    // "12345_john" yields "12345".
                    profile.imLogin = accDir.Name.Substring(0,
                                                            accDir.Name.IndexOf(contactDivider)
                                                            );
                        
                    profile.imUserName = profile.imLogin;

                    yield return profile;
                }
            }

            // The second pass covers the remaining IM folders. icq was handled above, and the
            // listed names are excluded, so those folders never produce a profile here.
            foreach (DirectoryInfo imDir in digsbyDir.GetDirectories()) {
                if (!IsIcqPredicate(imDir) &&
                    imDir.Name != aim &&
                    imDir.Name != msn &&
                    imDir.Name != yahoo &&
                    imDir.Name != googleTalk &&
                    imDir.Name != facebookChat) {
                    DirectoryInfo[] accDirs = imDir.GetDirectories(contactFolderPattern);

                    foreach(DirectoryInfo accDir in accDirs) {
                        Profile profile = new Profile(this);

                        profile.imName = imDir.Name;
                        profile.imLogin = accDir.Name.Substring(0,
                                                                accDir.Name.IndexOf(contactDivider)
                                                                );
                        profile.imUserName = profile.imLogin;

                        yield return profile;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Auxiliary method which incapsulates all IM search results
    /// </summary>
    /// <param name="folderPath"></param>
    /// <returns></returns>
    private IEnumerable<ImsSearchResult> EnumerateSearchResults(string folderPath) {
        string folderToSearch = Path.Combine(
                                    Path.Combine(folderPath, digsbyFolderName),
                                    digsby
                                );

        DirectoryInfo digsbyLogDirectory = new DirectoryInfo(folderToSearch);
        
        if (digsbyLogDirectory.Exists) {
            DirectoryInfo[] imDirs = digsbyLogDirectory.GetDirectories();

            AnalyzerParameters parameters = new AnalyzerParameters();

            parameters.RecordsBuilder = RecordsBuilder.Instance;
            parameters.RecordsConnection = RecordsBuilder.Instance.CreateCurrentConnection();

            // The lock stays held across every yield. The finally block runs only when enumeration
            // finishes or the enumerator is disposed, so consumers must use foreach or call
            // Dispose, or the lock is never released.
            parameters.RecordsBuilder.Lock();
            try {
                TryUpdateAdditionalInfo();
                parameters.AdditionalInfo = GetCachedAdditionalInfo();

                // This is reset for each enumeration. It grows by a file's length before that file
                // is analyzed, so it counts the bytes of every file started, including the current
                // one.
                currentSize = 0;

                foreach (DirectoryInfo imDir in imDirs) {
                    foreach (DirectoryInfo contactDir in imDir.GetDirectories(contactFolderPattern)) {
                        foreach (FileInfo file in contactDir.EnumerateFiles(digsbyHistoryFileTemplate)) {
                            currentSize += file.Length;

                            // The same parameters instance is reused for every file, so Analyze
                            // sees only the current Im and Login. Unlike EnumerateProfiles, this
                            // scan covers every IM folder, including the names excluded there.
                            parameters.Im = imDir.Name;
                            parameters.Login = contactDir.Name.Substring(0, contactDir.Name.IndexOf(contactDivider));

                            yield return Analyze(file.FullName, parameters);
                        }
                    }
                }
            } finally {
                parameters.RecordsBuilder.Unlock();
            }
        }
    }

    /// <summary>
    /// Predicates which indicate whether the passed one is
    /// a ICQ directory.
    /// </summary>
    /// <param name="info"></param>
    /// <returns></returns>
    private Boolean IsIcqPredicate(DirectoryInfo info) {
        // This is a case-sensitive comparison, so a folder named "ICQ" does not match here.
        if (info.Name == icq) {
            return true;
        }

        return false;
    }

    /// <summary>
    /// A helper field. The field saves information whether there
    /// were errors during programm execution
    /// </summary>
    private bool wereErrors = false;

    private Profile profile;

    /// <summary>
    /// Auxiliary empirics used to analyze if the history fiels really belong to a digsby
    /// </summary>
    private readonly List<string> searchEmpirics;
    
    private readonly string empiricOne;

    private readonly string empiricTwo;

    private readonly string empiricThree;

    private long size;

    private long currentSize;
}
