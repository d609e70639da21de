/*
 * Tests the host wrappers of the online-books, online-reference and text-replacer controls by
 * calling their event multicasters directly. For request events, the handlers write answers into
 * the event object, and the multicaster is expected to copy those fields back to its out and ref
 * parameters. For notification events, the tests check the values and the sender that handlers
 * receive. Calls that need the underlying control are expected to throw the invalid-state
 * exception, since no control is created.
 */
using System;
using AxONLINEBOOKSLib;
using AxONLINEREFERENCELib;
using AxTEXTREPLACERLib;
using Xunit;

namespace Backend.Tests
{
    public class OnlineAndTextReplacerTests
    {
        [Fact]
        public void OnlineBooksRequestsGetTheHandlersAnswersBack()
        {
            using (var books = new AxOnlineBooksCtrl())
            {
                books.RequestLogin += (s, e) => { e.userName = "ann"; e.password = "pw"; };
                // The handler picks the last format name, so with two names the index becomes 1;
                // it sets cancel only if the sender is not the wrapper.
                books.RequestFormatSelection += (s, e) => { e.selectionIndex = e.formatNames.Length - 1; e.cancel = s != books; };
                // The handler replaces the names array outright, so the caller must receive the
                // new array and not merely changed items.
                books.RequestMemberSelection += (s, e) => { e.memberNames = new[] { "Ann" }; e.cancel = true; };
                var multicaster = new AxOnlineBooksCtrlEventMulticaster(books);

                string user, password;
                bool cancel;
                multicaster.RequestLogin(null, out user, out password, out cancel);
                // Fields the handler leaves alone come back at their defaults, so cancel is false.
                Assert.Equal(new object[] { "ann", "pw", false }, new object[] { user, password, cancel });

                Array names = new[] { "DAISY", "BRF" };
                int index = 0;
                // The same cancel variable is passed by ref, so it carries false in from the login
                // request.
                multicaster.RequestFormatSelection(null, ref names, ref cancel, ref index);
                Assert.Equal(1, index);
                Assert.False(cancel);

                multicaster.RequestMemberSelection(null, ref names, ref cancel, ref index);
                Assert.Equal(new[] { "Ann" }, names);
                Assert.True(cancel);
                Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => books.IsEncryptedBookshare("book.zip"));
            }
        }

        [Fact]
        public void OnlineReferenceRelaysProgressAndAnswersALogin()
        {
            using (var reference = new AxOnlineReferenceCtrl())
            {
                int downloaded = 0;
                reference.Progress += (s, e) => downloaded = e.downloaded;
                // The request count arrives in the event object; the handler cancels from the
                // second request on and never sets the password.
                reference.RequestLogin += (s, e) => { e.userName = "user" + e.requestCount; e.cancel = e.requestCount > 1; };
                var multicaster = new AxOnlineReferenceCtrlEventMulticaster(reference);
                multicaster.Progress(null, 512);
                Assert.Equal(512, downloaded);

                string user, password;
                bool cancel;
                // A count of 2 gives user2 with cancel true, and the password stays null.
                multicaster.RequestLogin(null, 2, out user, out password, out cancel);
                Assert.Equal("user2", user);
                Assert.Null(password);
                Assert.True(cancel);
            }
        }

        [Fact]
        public void TextReplacerRelaysItsEvents()
        {
            using (var replacer = new AxTextReplacer())
            {
                string seen = null;
                int all = 0;
                // The handler records whether the sender is the wrapper, followed by the start and
                // length, so 10 and 4 give "True 10+4".
                replacer.DecoupledTextReplaceEvent += (s, e) => seen = (s == replacer) + " " + e.nStart + "+" + e.nLength;
                replacer.DecoupledTextReplaceAllEvent += (s, e) => all++;
                var multicaster = new AxTextReplacerEventMulticaster(replacer);
                multicaster.DecoupledTextReplace(10, 4);
                multicaster.DecoupledTextReplaceAll();
                Assert.Equal("True 10+4", seen);
                Assert.Equal(1, all);
                Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => replacer.FontName);
            }
        }
    }
}
