/*
 * Reformats SQL text for display and writes the rows of a DataSet out as a TRUNCATE plus INSERT
 * script file. SQLToMultiLine is the main path: it strips -- comments, pads operator symbols with
 * spaces, flattens the text through SQLToSingleLine, splits it into words outside quoted strings,
 * then runs a chain of merge passes (function calls, operators, BETWEEN, multi-word keywords,
 * commas) before printing one word group per line with indentation. ReplaceOutOfKonmaMinusMinus,
 * ReplaceOutOfKonma, SQLToSingleLine and the word splitter share one quote rule, where a doubled
 * single quote stays inside its string. ReplaceOutOfKonma and SQLToSingleLine throw
 * InvalidOperationException when a quote is left open. The SQLServer and Oracle methods only
 * delegate to a new instance per call, and no static state changes between calls.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Globalization;
using System.Runtime.ExceptionServices;
using com.dratetor.io.file;
using com.dratetor.db;

namespace com.dratetor.util.sql
{
    /// <summary>
    /// SQLユーティイリティクラス
    /// </summary>
    public class SQLUtil
    {
        /// <summary>
        /// All members are static, so an instance carries no state.
        /// </summary>
        public SQLUtil()
        {
        }

        //判別の文字は文字列内にあるかどうか
        private static bool IsKonmaNai(int pintPos, ArrayList pobjArrayList)
        {
            // Returns true when pintPos lies strictly inside any quoted span. pobjArrayList holds
            // boxed ints in start,end pairs, where start is the opening quote's index and end the
            // closing quote's index, so a position equal to either quote counts as outside. With
            // the pair 4,10, positions 5 to 9 are inside. Callers reject an odd-length list before
            // calling, because the i + 1 read needs a full pair.
            bool isDone = false;
            int start = -1;
            int end = -1;
            for (int i = 0; i < pobjArrayList.Count; i += 2)
            {
                start = int.Parse(pobjArrayList[i].ToString());
                end = int.Parse(pobjArrayList[i + 1].ToString());
                if (pintPos > start && pintPos < end)
                {
                    isDone = true;
                    break;
                }
            }
            return isDone;
        }

        private static string ReplaceOutOfKonmaMinusMinus(string sql)
        {
            // Removes -- comments that lie outside single-quoted strings and keeps everything
            // else, including the line break that ends each comment. A -- inside a string, as in
            // 'a--b', is copied unchanged. jyoukenCount counts the quotes seen since the current
            // string opened. Empty input gives an empty result.
            StringBuilder objSB = new StringBuilder();
            //文字列内にあるかどうか
            bool isQuote = false;

            int jyoukenCount = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                // The last character is copied without any checks, so the sql[i + 1] reads below
                // never run past the end; a lone trailing '-' survives for that reason.
                if (i == sql.Length - 1)
                {
                    objSB.Append(sql[i]);
                    continue;
                }

                //文字列開始
                if (sql[i] == '\'' && !isQuote)
                {
                    // Opening quote: from here on characters are copied verbatim until the string
                    // closes.
                    isQuote = true;
                    jyoukenCount = 1;
                }
                else if (sql[i] == '\'')
                {
                    if (isQuote)
                    {
                        // Quotes are counted from the opening one. An even count means the quotes
                        // seen so far pair up, and the string closes only when the next character
                        // is not another quote. Trace 'it''s': quotes at 0, 3, 4 and 6 give counts
                        // 1, 2, 3 and 4. At count 2 the next character is a quote, so the string
                        // stays open; at count 4 it closes.
                        jyoukenCount++;
                        //文字列終了
                        if (jyoukenCount % 2 == 0)
                        {
                            if (i == sql.Length - 1)
                            {
                                isQuote = false;
                                jyoukenCount = 0;
                            }
                            else if (sql[i + 1] != '\'')
                            {
                                isQuote = false;
                                jyoukenCount = 0;
                            }
                        }
                    }
                }

                //文字列内にあった場合
                if (isQuote)
                {
                    // The opening quote and the string's contents are copied here. The closing
                    // quote has already cleared isQuote, so it reaches the final else and is
                    // copied there.
                    objSB.Append(sql[i]);
                }
                //コメントを除く
                else if (sql[i] == '-' && sql[i + 1] == '-')
                {
                    // Skips from the first '-' up to the next CR or LF. When neither follows, i
                    // runs to the end and the rest of the text is dropped, last character
                    // included.
                    for (; i < sql.Length; i++)
                    {
                        if (sql[i] == '\n' || sql[i] == '\r')
                        {
                            //改行は残す
                            objSB.Append(sql[i]);
                            // Keeping the break stops the following line from running into the
                            // code before the comment once breaks later become spaces. For CRLF
                            // only the CR is appended here; the outer loop's next pass copies the
                            // LF.
                            break;
                        }
                    }
                }
                else
                {
                    objSB.Append(sql[i]);
                }
            }

            return objSB.ToString();
        }

        private static string ReplaceOutOfKonmaRegex(string content, string src, string des)
        {
            // Runs Regex.Replace(src to des) on each stretch of text that comes before a quoted
            // string and copies the quoted parts unchanged. The first loop records each string's
            // opening-quote and closing-quote index with the doubled-quote rule. jyoukenCount
            // returns to 0 after each close, so a count of 1 always marks an opening quote. An
            // empty string '' at index 5 records the pair 5,6.
            ArrayList kumaArrayList = new ArrayList();
            int jyoukenCount = 0;
            for (int i = 0; i < content.Length; i++)
            {
                //判別の文字は文字列内にあるかどうか
                if (content[i] == '\'')
                {
                    jyoukenCount++;
                    if (jyoukenCount == 1)
                    {
                        kumaArrayList.Add(i);
                    }
                    if (jyoukenCount % 2 == 0)
                    {
                        if (i == content.Length - 1)
                        {
                            kumaArrayList.Add(i);
                            jyoukenCount = 0;
                        }
                        else if (content[i + 1] != '\'')
                        {
                            kumaArrayList.Add(i);
                            jyoukenCount = 0;
                        }
                    }
                }
            }

            // A string still open at the end adds a start without an end, so an odd count means
            // unbalanced quotes.
            if (kumaArrayList.Count % 2 == 1)
            {
                throw new InvalidOperationException("違法なSQL文");
            }

            string strMinashiStr = "";
            int strKMstart = -1;
            int strKMend = -1;

            StringBuilder sbLast = new StringBuilder();
            int nStart = 0;
            for (int i = 0; i < kumaArrayList.Count; i += 2)
            {
                strKMstart = int.Parse(kumaArrayList[i].ToString());
                strKMend = int.Parse(kumaArrayList[i + 1].ToString());
                // Each stretch runs from nStart up to the opening quote. The copied quoted part
                // stops just before the closing quote, so that quote becomes the first character
                // of the next stretch. For "a='x' b" with span 2,4, the stretch "a=" goes through
                // the regex, "'x" is copied, and nStart moves to 4.
                strMinashiStr = content.Substring(nStart, strKMstart - nStart);

                sbLast.Append(Regex.Replace(strMinashiStr, src, des));
                sbLast.Append(content.Substring(strKMstart, strKMend - strKMstart));

                nStart = strKMend;
            }

            sbLast.Append(content.Substring(nStart));
            return sbLast.ToString();
        }

        private static string ReplaceOutOfKonma(string content, string src, string des)
        {
            // Replaces each literal occurrence of src with des unless the occurrence starts inside
            // a quoted string. The span list is built the same way as in ReplaceOutOfKonmaRegex
            // and is then checked with IsKonmaNai for every match.
            ArrayList kumaArrayList = new ArrayList();
            int jyoukenCount = 0;

            for (int i = 0; i < content.Length; i++)
            {
                //判別の文字は文字列内にあるかどうか
                if (content[i] == '\'')
                {
                    jyoukenCount++;
                    if (jyoukenCount == 1)
                    {
                        kumaArrayList.Add(i);
                    }
                    if (jyoukenCount % 2 == 0)
                    {
                        if (i == content.Length - 1)
                        {
                            kumaArrayList.Add(i);
                            jyoukenCount = 0;
                        }
                        else if (content[i + 1] != '\'')
                        {
                            kumaArrayList.Add(i);
                            jyoukenCount = 0;
                        }
                    }
                }
            }

            // An odd count means an unterminated string, and the whole call fails before any
            // replacement is made.
            if (kumaArrayList.Count % 2 == 1)
            {
                throw new InvalidOperationException("違法なSQL文");
            }

            StringBuilder objSB = new StringBuilder();
            int kmIndex = -1;
            int nFrom = 0;
            // Matches are taken left to right without overlap. After each one the search resumes
            // at its end, and nFrom tracks how much of content has been copied. Trace "a > = b and
            // c = '> ='" with src "> =": the match at 2 is outside and becomes ">=", and the match
            // starting inside the quoted span is kept, giving "a >= b and c = '> ='".
            kmIndex = content.IndexOf(src);
            while (kmIndex != -1)
            {
                if (IsKonmaNai(kmIndex, kumaArrayList))
                {
                    // Inside a string the match is copied with its own text, src.Length characters
                    // from kmIndex.
                    objSB.Append(content.Substring(nFrom, kmIndex - nFrom + src.Length));
                }
                else
                {
                    objSB.Append(content.Substring(nFrom, kmIndex - nFrom) + des);
                }
                nFrom = kmIndex + src.Length;
                kmIndex = content.IndexOf(src, kmIndex + src.Length);
            }
            // Text after the last match, or all of content when src never occurs, is copied
            // unchanged.
            objSB.Append(content.Substring(nFrom));
            return objSB.ToString();
        }

        /// <summary>
        /// SQLの文を一行にする
        /// </summary>
        /// <param name="sql">SQL文を定義</param>
        /// <returns>一行にな後のSQL文</returns>
        public static string SQLToSingleLine(string sql)
        {
            // Input for which StringUtil.isNullOrZeroLength is true returns an empty string before
            // any parsing.
            if (StringUtil.isNullOrZeroLength(sql))
            {
                return "";
            }
            StringBuilder objSB = new StringBuilder();
            bool isSpace = false;
            bool isQuote = false;
            int jyoukenCount = 0;

            // Comments are removed while line breaks still end them. After flattening, a --
            // comment would swallow the rest of the statement.
            sql = ReplaceOutOfKonmaMinusMinus(sql.Trim());

            // Every quote in the text is counted, doubled ones included. 'it''s' has four quotes
            // and passes; 'abc has one and makes the call throw InvalidOperationException before
            // anything is built.
            for (int i = 0; i < sql.Length; i++)
            {
                //文字列内にあるとき、シングルクォートの個数を計算する。
                if (sql[i] == '\'')
                {
                    //判別の文字は文字列内にあるかどうか
                    jyoukenCount++;
                }
            }

            if (jyoukenCount % 2 == 1)
            {
                throw new InvalidOperationException("違法なSQL文");
            }

            // The counter is reused for the second pass, where it counts quotes within the current
            // string only.
            jyoukenCount = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                //文字列の開始
                if (sql[i] == '\'' && !isQuote)
                {
                    isQuote = true;
                    jyoukenCount = 1;

                    // A space pending from before the string is written here because the string
                    // branch below appends directly and would otherwise lose it, so "= 'x'" keeps
                    // its space.
                    if (isSpace)
                    {
                        objSB.Append(" ");
                        isSpace = false;
                    }
                }
                //文字列の終了
                else if (sql[i] == '\'')
                {
                    //判別の文字は文字列内にあるかどうか
                    if (isQuote)
                    {
                        jyoukenCount++;
                        if (jyoukenCount % 2 == 0)
                        {
                            if (i == sql.Length - 1)
                            {
                                isQuote = false;
                                jyoukenCount = 0;
                            }
                            else if (sql[i + 1] != '\'')
                            {
                                isQuote = false;
                                jyoukenCount = 0;
                            }
                        }
                    }
                }

                //文字列内にあった場合
                if (isQuote)
                {
                    // Inside a string, spaces, tabs and line breaks are copied as they are.
                    objSB.Append(sql[i]);
                }
                //スペースであった場合
                else if (sql[i] == ' ')
                {
                    // Spaces are not written at once. isSpace records that at least one was seen,
                    // and a single space is emitted before the next other character, so "a    b"
                    // becomes "a b". Because trimming came first, no space ever remains pending at
                    // the end.
                    isSpace = true;
                }
                else
                {
                    if (isSpace)
                    {
                        objSB.Append(" ");
                        isSpace = false;
                    }

                    // CR, LF and tab each become one space and are not merged with their
                    // neighbours, so a, CR, LF, b comes out as "a  b" with two spaces.
                    // SQLToMultiLine later splits on spaces and ignores empty words, so the extra
                    // spaces do not reach its output.
                    if (sql[i] == '\n' || sql[i] == '\r' || sql[i] == '\t')
                    {
                        objSB.Append(" ");
                    }
                    else
                    {
                        objSB.Append(sql[i]);
                    }
                }
            }
            return objSB.ToString();
        }

        /// <summary>
        /// SQLの文を複数行にする
        /// </summary>
        /// <param name="sql">SQL文を定義</param>
        /// <returns>複数行にな後のSQL文</returns>
        public static string SQLToMultiLine(string sql, bool isKonmaFront)
        {
            //単語分割
            int jyoukenCount = 0;
            string strBody = "";
            // sql must not be null, because Trim is called on it before any check. Comments are
            // removed first, while line breaks still end them.
            strBody = ReplaceOutOfKonmaMinusMinus(sql.Trim());

            // Pads = + - * / ( ) , ; with a space on each side outside strings, so each becomes
            // its own word when the text is split on spaces. "a=(b)" ends up as "a = ( b )" once
            // SQLToSingleLine collapses the spaces.
            strBody = SetSpaceInFrontBackOfChar(strBody, "=+-*/(),;");
            // Padding '*' turns t.* into "t. * ", so ". *" is joined back to keep t.* as one word.
            strBody = ReplaceOutOfKonma(strBody, ". *", ".*");
            // Flattens the text to one line and rejects unbalanced quotes before any word
            // splitting.
            strBody = SQLToSingleLine(strBody);
            // Padding '=' also splits two-character operators: "a >= b" became "a > = b", and
            // these replacements rejoin them outside strings. '<', '>' and '!' are not padded
            // themselves, so "<>" only needs rejoining when it was written with a space inside.
            strBody = ReplaceOutOfKonma(strBody, "> =", ">=");
            strBody = ReplaceOutOfKonma(strBody, "< =", "<=");
            strBody = ReplaceOutOfKonma(strBody, "< >", "<>");
            strBody = ReplaceOutOfKonma(strBody, "! =", "!=");

            // objFList receives the words. A quoted string, doubled quotes included, stays one
            // word together with any characters directly before it, so N'x y' is one word. The
            // word is closed right after the closing quote, so 'a'b gives 'a' and b.
            ArrayList objFList = new ArrayList();
            StringBuilder objSB = new StringBuilder();
            bool isKumaKnwai = false;

            //単語分割の開始
            for (int i = 0; i < strBody.Length; i++)
            {
                char tmpChar = strBody[i];
                // Opening quote: the flag is set first, so the branch below appends the quote
                // itself to the current word.
                if (tmpChar.ToString() == "'" && !isKumaKnwai)
                {
                    jyoukenCount = 1;
                    isKumaKnwai = true;
                }
                else
                {
                    tmpChar = strBody[i];
                    //判別の文字は文字列内にあるかどうか
                    if (tmpChar.ToString() == "'")
                    {
                        if (isKumaKnwai)
                        {
                            jyoukenCount++;
                            if (jyoukenCount % 2 == 0)
                            {
                                // The closing quote ends the word at once, and continue skips the
                                // space handling for this character.
                                if (i == strBody.Length - 1)
                                {
                                    jyoukenCount = 0;
                                    isKumaKnwai = false;
                                    objSB.Append(strBody[i]);
                                    objFList.Add(objSB.ToString());
                                    objSB.Remove(0, objSB.Length);
                                    continue;
                                }
                                else if (strBody[i + 1] != '\'')
                                {
                                    jyoukenCount = 0;
                                    isKumaKnwai = false;
                                    objSB.Append(strBody[i]);
                                    objFList.Add(objSB.ToString());
                                    objSB.Remove(0, objSB.Length);
                                    continue;
                                }
                            }
                        }
                    }
                }

                //文字列内にあるとき同じ単語にする
                if (isKumaKnwai)
                {
                    objSB.Append(strBody[i]);
                }
                //スペースで単語分割する
                else
                {
                    tmpChar = strBody[i];
                    if (tmpChar.ToString() != " ")
                    {
                        objSB.Append(strBody[i]);
                    }
                    else if (objSB.Length > 0)
                    {
                        objFList.Add(objSB.ToString());
                        objSB.Remove(0, objSB.Length);
                    }
                }
            }

            // The last word has no space after it and is stored here.
            if (objSB.Length > 0)
            {
                objFList.Add(objSB.ToString());
                objSB.Remove(0, objSB.Length);
            }
            //単語分割の終了

            //MAX関数、MIN関数、SUM関数、COUNT関数等が'('の前にスペース問題を解決する
            ArrayList plusFunctionList = new ArrayList();
            // Joins a name listed in SQLFunctions with the parenthesised arguments that follow it
            // into one word, so later passes never split a call across lines. A name not followed
            // by "(" is kept as a plain word. Tokens MAX ( a ) become "MAX( a )": each inner token
            // gets a trailing space, and the closing parenthesis is added bare.
            for (int i = 0; i < objFList.Count; i++)
            {
                if (i < objFList.Count - 1)
                {
                    if (IsSqlFunction(objFList[i].ToString().ToUpper().Trim()))
                    {
                        if (i != objFList.Count - 1)
                        {
                            if (objFList[i + 1].ToString() == "(")
                            {
                                string tmpStr = "";
                                // Parenthesis depth inside the call; the word ends when the depth
                                // returns to 0.
                                int jyoukenCount1 = 0;
                                tmpStr = objFList[i].ToString();
                                i++;

                                // i moves with j and stays equal to it, so objFList[i] is the
                                // current token. On break i still points at the matching ")", and
                                // the outer loop's i++ steps past it. COUNT ( ( x ) ) reaches
                                // depth 0 at the last ")", giving "COUNT( ( x ) )". With no
                                // matching ")", the loop runs to the end and all remaining words
                                // join the call.
                                for (int j = i; j < objFList.Count; j++)
                                {
                                    if (objFList[i].ToString() == "(")
                                    {
                                        jyoukenCount1 = jyoukenCount1 + 1;
                                    }
                                    if (objFList[j].ToString() != ")")
                                    {
                                        tmpStr = tmpStr + objFList[j] + " ";
                                    }
                                    if (objFList[j].ToString() == ")")
                                    {
                                        tmpStr = tmpStr + objFList[j];
                                        jyoukenCount1 = jyoukenCount1 - 1;
                                        if (jyoukenCount1 == 0)
                                        {
                                            break;
                                        }
                                    }
                                    i = i + 1;
                                }

                                plusFunctionList.Add(tmpStr);
                            }
                            else
                            {
                                plusFunctionList.Add(objFList[i].ToString());
                            }
                        }
                        else
                        {
                            plusFunctionList.Add(objFList[i].ToString());
                        }
                    }
                    else
                    {
                        plusFunctionList.Add(objFList[i].ToString());
                    }
                }
                else
                {
                    plusFunctionList.Add(objFList[i].ToString());
                }
            }

            //演算子とその前後の単語をまとめる
            ArrayList finalList1 = new ArrayList();
            // Three passes, each building a new list, join an operator with its neighbours into
            // one word. One pass over a + b + c yields "a + b", "+", "c", because the second + has
            // only one word after it; the next pass joins them into "a + b + c". A chain still
            // split after three passes stays split.
            int flag = 0;
            while (flag < 3)
            {
                flag++;
                for (int i = 0; i < plusFunctionList.Count; i++)
                {
                    if (i < plusFunctionList.Count - 2)
                    {
                        // '*' counts as multiplication except after SELECT or before FROM, so
                        // SELECT * FROM stays three words. AS and LIKE are matched
                        // case-insensitively and join like operators, so "MAX( a ) AS m" becomes
                        // one word.
                        if (plusFunctionList[i + 1].ToString() == "+"
                            || plusFunctionList[i + 1].ToString() == "-"
                            || (plusFunctionList[i + 1].ToString() == "*" && plusFunctionList[i].ToString().ToUpper() != "SELECT" && plusFunctionList[i + 2].ToString().ToUpper() != "FROM")
                            || plusFunctionList[i + 1].ToString() == "/"
                            || plusFunctionList[i + 1].ToString() == "="
                            || plusFunctionList[i + 1].ToString().ToUpper() == "AS"
                            || plusFunctionList[i + 1].ToString().ToUpper() == "LIKE"
                            || plusFunctionList[i + 1].ToString() == ">"
                            || plusFunctionList[i + 1].ToString() == "<"
                            || plusFunctionList[i + 1].ToString() == ">="
                            || plusFunctionList[i + 1].ToString() == "<="
                            || plusFunctionList[i + 1].ToString() == "<>"
                            || plusFunctionList[i + 1].ToString() == "!=")
                        {
                            // Parentheses are never absorbed into an operator group, so the
                            // indentation pass can still see them. An operand of ")" or "(" keeps
                            // its own entry: ") + b" gives ")" and "+ b", and "x + (" emits "x"
                            // and leaves "+" and "(" for the following iterations.
                            if (plusFunctionList[i].ToString() != ")" && plusFunctionList[i + 2].ToString() != "(")
                            {
                                finalList1.Add(plusFunctionList[i].ToString() + " " + plusFunctionList[i + 1].ToString() + " " + plusFunctionList[i + 2].ToString());
                                i = i + 2;
                            }
                            else if (plusFunctionList[i].ToString() == ")" && plusFunctionList[i + 2].ToString() == "(")
                            {
                                // An operator between ")" and "(" is left in place, and only ")"
                                // is emitted this time round.
                                finalList1.Add(plusFunctionList[i].ToString());
                            }
                            else if (plusFunctionList[i].ToString() == ")")
                            {
                                finalList1.Add(plusFunctionList[i].ToString());
                                finalList1.Add(plusFunctionList[i + 1].ToString() + " " + plusFunctionList[i + 2].ToString());
                                i = i + 2;
                            }
                            else if (plusFunctionList[i].ToString() == "(")
                            {
                                // "(" followed by an operator and another "(" gives "( op" and a
                                // separate "(".
                                finalList1.Add(plusFunctionList[i].ToString() + " " + plusFunctionList[i + 1].ToString());
                                finalList1.Add(plusFunctionList[i + 2].ToString());
                                i = i + 2;
                            }
                            else
                            {
                                finalList1.Add(plusFunctionList[i].ToString());
                            }
                        }
                        else
                        {
                            finalList1.Add(plusFunctionList[i].ToString());
                        }
                    }
                    else if (i == plusFunctionList.Count - 2)
                    {
                        if (plusFunctionList[i + 1].ToString() == "+"
                            || plusFunctionList[i + 1].ToString() == "-"
                            || (plusFunctionList[i + 1].ToString() == "*" && plusFunctionList[i].ToString().ToUpper() != "SELECT")
                            || plusFunctionList[i + 1].ToString() == "/"
                            || plusFunctionList[i + 1].ToString() == "="
                            || plusFunctionList[i + 1].ToString().ToUpper() == "AS"
                            || plusFunctionList[i + 1].ToString().ToUpper() == "LIKE"
                            || plusFunctionList[i + 1].ToString() == ">"
                            || plusFunctionList[i + 1].ToString() == "<"
                            || plusFunctionList[i + 1].ToString() == ">="
                            || plusFunctionList[i + 1].ToString() == "<="
                            || plusFunctionList[i + 1].ToString() == "<>"
                            || plusFunctionList[i + 1].ToString() == "!=")
                        {
                            finalList1.Add(plusFunctionList[i].ToString() + " " + plusFunctionList[i + 1].ToString());
                            i = i + 1;
                            break;
                        }
                        else
                        {
                            finalList1.Add(plusFunctionList[i].ToString());
                        }
                    }
                    else
                    {
                        finalList1.Add(plusFunctionList[i].ToString());
                    }
                }

                // The merged list becomes the input of the next pass.
                plusFunctionList = finalList1;
                finalList1 = new ArrayList();
            }

            finalList1 = plusFunctionList;
            //BETWEEN句をまとめる
            ArrayList finalList2 = new ArrayList();
            // When the next word is BETWEEN and four words follow i, the five words x BETWEEN lo
            // AND hi become one line. This runs after the operator passes, so lo or hi may already
            // be merged expressions.
            for (int i = 0; i < finalList1.Count; i++)
            {
                if (i < finalList1.Count - 4)
                {
                    if (finalList1[i + 1].ToString().Trim().ToUpper() == "BETWEEN")
                    {
                        finalList2.Add(finalList1[i].ToString() + " " + finalList1[i + 1].ToString() + " " + finalList1[i + 2].ToString() + " " + finalList1[i + 3].ToString() + " " + finalList1[i + 4].ToString());
                        i = i + 4;
                    }
                    else
                    {
                        finalList2.Add(finalList1[i].ToString());
                    }
                }
                else
                {
                    finalList2.Add(finalList1[i].ToString());
                }
            }
            finalList1 = finalList2;

            ArrayList transfromList1 = new ArrayList();
            //二語のキーワードをまとめる
            for (int i = 0; i < finalList1.Count; i++)
            {
                if (i < finalList1.Count - 1)
                {
                    // Fixed pairs such as LEFT JOIN, ORDER BY, INSERT INTO and IS NULL become one
                    // word. TOP, AND and OR take the next word whatever it is unless it is "(", so
                    // "AND b = 2" stays on one line while "AND (" leaves the parenthesis for the
                    // indentation pass.
                    if (finalList1[i].ToString().ToUpper() == "LEFT" && finalList1[i + 1].ToString().ToUpper() == "JOIN"
                        || finalList1[i].ToString().ToUpper() == "RIGHT" && finalList1[i + 1].ToString().ToUpper() == "JOIN"
                        || finalList1[i].ToString().ToUpper() == "INNER" && finalList1[i + 1].ToString().ToUpper() == "JOIN"
                        || finalList1[i].ToString().ToUpper() == "FULL" && finalList1[i + 1].ToString().ToUpper() == "JOIN"
                        || finalList1[i].ToString().ToUpper() == "ORDER" && finalList1[i + 1].ToString().ToUpper() == "BY"
                        || finalList1[i].ToString().ToUpper() == "GROUP" && finalList1[i + 1].ToString().ToUpper() == "BY"
                        || finalList1[i].ToString().ToUpper() == "TRUNCATE" && finalList1[i + 1].ToString().ToUpper() == "TABLE"
                        || finalList1[i].ToString().ToUpper() == "INSERT" && finalList1[i + 1].ToString().ToUpper() == "INTO"
                        || finalList1[i].ToString().ToUpper() == "IS" && finalList1[i + 1].ToString().ToUpper() == "NULL"
                        || finalList1[i].ToString().ToUpper() == "TOP" && finalList1[i + 1].ToString().ToUpper() != "("
                        || finalList1[i].ToString().ToUpper() == "AND" && finalList1[i + 1].ToString().ToUpper() != "("
                        || finalList1[i].ToString().ToUpper() == "OR" && finalList1[i + 1].ToString().ToUpper() != "("
                        || finalList1[i].ToString().ToUpper() == "DELETE" && finalList1[i + 1].ToString().ToUpper() == "FROM")
                    {
                        transfromList1.Add(finalList1[i].ToString() + " " + finalList1[i + 1].ToString());
                        i = i + 1;
                    }
                    else
                    {
                        transfromList1.Add(finalList1[i].ToString());
                    }
                }
                else
                {
                    transfromList1.Add(finalList1[i].ToString());
                }
            }

            ArrayList finalList = new ArrayList();
            for (int i = 0; i < transfromList1.Count; i++)
            {
                if (i < transfromList1.Count - 2)
                {
                    // LEFT OUTER JOIN and RIGHT OUTER JOIN, which the pair pass left apart because
                    // OUTER is not JOIN, become one word. Other words before OUTER JOIN stay
                    // separate. IS NOT NULL is joined the same way.
                    if (transfromList1[i + 1].ToString().ToUpper() == "OUTER" && transfromList1[i + 2].ToString().ToUpper().Trim() == "JOIN")
                    {
                        switch (transfromList1[i].ToString().ToUpper().Trim())
                        {
                            case "LEFT":
                            case "RIGHT":
                                finalList.Add(transfromList1[i].ToString() + " " + transfromList1[i + 1].ToString() + " " + transfromList1[i + 2].ToString());
                                i = i + 2;
                                break;
                            default:
                                finalList.Add(transfromList1[i].ToString());
                                break;
                        }
                    }
                    else if (transfromList1[i].ToString().ToUpper().Trim() == "IS" && transfromList1[i + 1].ToString().ToUpper().Trim() == "NOT" && transfromList1[i + 2].ToString().ToUpper().Trim() == "NULL")
                    {
                        finalList.Add(transfromList1[i].ToString() + " " + transfromList1[i + 1].ToString() + " " + transfromList1[i + 2].ToString());
                        i = i + 2;
                    }
                    else
                    {
                        finalList.Add(transfromList1[i].ToString());
                    }
                }
                else
                {
                    finalList.Add(transfromList1[i].ToString());
                }
            }
            transfromList1 = finalList;

            ArrayList finalList12 = new ArrayList();
            for (int i = 0; i < transfromList1.Count; i++)
            {
                if (i < transfromList1.Count - 1)
                {
                    // A word followed by IS NULL, ASC or DESC takes it onto its line, giving "a IS
                    // NULL" or "name DESC", and INSERT INTO takes the following table name.
                    if (transfromList1[i + 1].ToString().ToUpper() == "IS NULL" || transfromList1[i + 1].ToString().ToUpper() == "ASC" ||
                        transfromList1[i + 1].ToString().ToUpper() == "DESC" || transfromList1[i].ToString().ToUpper() == "INSERT INTO")
                    {
                        finalList12.Add(transfromList1[i].ToString() + " " + transfromList1[i + 1].ToString());
                        i = i + 1;
                    }
                    else
                    {
                        finalList12.Add(transfromList1[i].ToString());
                    }
                }
                else
                {
                    finalList12.Add(transfromList1[i].ToString());
                }
            }

            transfromList1 = finalList12;

            //カンマの処理
            ArrayList transfromList = new ArrayList();
            // Attaches each lone "," to a neighbour. With isKonmaFront true it is prefixed to the
            // next word, as ",b", unless that word is "("; otherwise it is appended to the word
            // before, as "a,", unless that word is ")".
            for (int i = 0; i < transfromList1.Count; i++)
            {
                if (i < transfromList1.Count - 1)
                {
                    //カンマを行の前に置く
                    if (isKonmaFront)
                    {
                        if (transfromList1[i].ToString() == "," && transfromList1[i + 1].ToString().Trim() != "(")
                        {
                            transfromList.Add(transfromList1[i].ToString() + transfromList1[i + 1].ToString());
                            i = i + 1;
                        }
                        else
                        {
                            transfromList.Add(transfromList1[i].ToString());
                        }
                    }
                    else//カンマを行の後ろに置く
                    {
                        if (transfromList1[i + 1].ToString() == "," && transfromList1[i].ToString().Trim() != ")")
                        {
                            transfromList.Add(transfromList1[i].ToString() + transfromList1[i + 1].ToString());
                            i = i + 1;
                        }
                        else
                        {
                            transfromList.Add(transfromList1[i].ToString());
                        }
                    }
                }
                else
                {
                    transfromList.Add(transfromList1[i].ToString());
                }
            }

            //++++++++++++++++++++++++++カンマの処理完了++++++++++++++++++++++++++++++++++
            objFList = transfromList;

            ArrayList finalList123 = new ArrayList();
            //カンマの処理結果により空白を充填する
            for (int i = 0; i < objFList.Count; i++)
            {
                if (i < objFList.Count - 1)
                {
                    // Comma-first layout: a word starting with a comma takes the following word
                    // onto its line unless that word also starts with a comma or is FROM, WHERE,
                    // ORDER BY, GROUP BY, HAVING or a parenthesis, which must begin their own
                    // lines.
                    if (isKonmaFront)
                    {
                        //カンマが出力の場合
                        if (objFList[i].ToString().Trim().StartsWith(",")//row[i]の文字列はカンマで始まったら
                            && !objFList[i + 1].ToString().Trim().StartsWith(",") //row[i+1]の文字列はカンマ以外の文字だったら
                            && objFList[i + 1].ToString().Trim().ToUpper() != "FROM" //row[i+1]は文字列でFromではなかったら
                            && objFList[i + 1].ToString().Trim().ToUpper() != "(" //row[i+1]は"("ではなかったら
                            && objFList[i + 1].ToString().Trim().ToUpper() != ")" //row[i+1]は")"ではなかったら
                            && objFList[i + 1].ToString().Trim().ToUpper() != "WHERE" //row[i+1]は文字列でWhereではなかったら
                            && objFList[i + 1].ToString().Trim().ToUpper() != "ORDER BY" //row[i+1]は文字列でOrderではなかったら
                            && objFList[i + 1].ToString().Trim().ToUpper() != "GROUP BY" //row[i+1]は文字列でGroupではなかったら
                            && objFList[i + 1].ToString().Trim().ToUpper() != "HAVING")//row[i+1]は文字列でHavingではなかったら
                        {
                            finalList123.Add(objFList[i].ToString() + " " + objFList[i + 1].ToString().Trim());
                            i = i + 1;
                        }
                        else
                        {
                            finalList123.Add(objFList[i].ToString());
                        }
                    }
                    else
                    {
                        // Comma-last layout: a word is pulled onto the line of the next word when
                        // that next word ends with a comma. Clause words such as SELECT, TOP or
                        // ORDER BY are excluded, as are words already ending in a comma or
                        // parenthesis. In SELECT a x, b y FROM t, "a" meets "x," and they become
                        // "a x,".
                        if (objFList[i + 1].ToString().Trim().EndsWith(",")//row[i+1]の文字列はカンマで終わったら
                                && !objFList[i].ToString().Trim().ToUpper().StartsWith("TOP")//row[i]はTopではなかったら
                                && !objFList[i].ToString().Trim().ToUpper().StartsWith("SELECT")//row[i]はSelectではなかったら
                                && !objFList[i].ToString().Trim().ToUpper().StartsWith("DISTINCT")//row[i]はDistinctではなかったら
                                && !objFList[i].ToString().Trim().ToUpper().StartsWith("ALL")//row[i]はAllではなかったら
                                && !objFList[i].ToString().Trim().ToUpper().StartsWith("ORDER BY") //row[i]はOrderではなかったら
                                && !objFList[i].ToString().Trim().ToUpper().StartsWith("GROUP BY") //row[i]はGroupではなかったら
                                && !objFList[i].ToString().Trim().ToUpper().StartsWith("HAVING")//row[i]はHavingではなかったら
                                && !objFList[i].ToString().Trim().ToUpper().StartsWith("SET") //row[i]はSetではなかったら
                                && !objFList[i].ToString().Trim().ToUpper().EndsWith(",")//row[i]はCommaではなかったら
                                && !objFList[i].ToString().Trim().ToUpper().EndsWith(")")//row[i]は")"ではなかったら
                                && !objFList[i].ToString().Trim().ToUpper().EndsWith("(")//row[i]は"("ではなかったら
                               )
                        {
                            finalList123.Add(objFList[i].ToString() + " " + objFList[i + 1].ToString().Trim());
                            i = i + 1;

                            // The last item before FROM has no comma to trigger the rule above. So
                            // when FROM lies three words ahead and neither word in between ends
                            // with a comma, those two words are joined too. In the example i moves
                            // to "b", "b y" is added, and the list becomes SELECT, "a x,", "b y",
                            // FROM, t.
                            if (i < objFList.Count - 3 //row[i]は最後の列ではなかったら
                                && objFList[i + 3].ToString().Trim().ToUpper() == "FROM" //row[i+3]はFromであったら
                                && !objFList[i + 1].ToString().Trim().EndsWith(",") //row[i+1]はカンマではなかったら
                                && !objFList[i + 2].ToString().Trim().EndsWith(","))//row[i+2]はカンマではなかったら
                            {//insert出力の場合、カンマは必ず引用列の最後の列の右側にある。引用列の最後の列はFromの前の列になる
                                i = i + 1;
                                finalList123.Add(objFList[i].ToString() + " " + objFList[i + 1].ToString().Trim());
                                i = i + 1;
                            }
                        }
                        else
                        {
                            finalList123.Add(objFList[i].ToString());
                        }
                    }
                }
                else
                {
                    finalList123.Add(objFList[i].ToString());
                }
            }
            //++++++++++++++++++カンマの処理結果により空白を充填する完了+++++++++++++++++++++++++

            #region "インデントの処理"
            objSB = new StringBuilder();
            // Current indentation level; each level becomes four columns in addLeftSpace.
            int nIndent = 0;
            // Number of currently open parentheses, used as the key into objBracketHash.
            int nIndent1 = 0;

            //「ON」の次の行の字下げ対応
            bool objHasFindString = false;
            // Parenthesis depths whose "(" is directly followed by SELECT, so the matching ")"
            // knows to undo two levels.
            Hashtable objBracketHash = new Hashtable();

            for (int i = 0; i < finalList123.Count; i++)
            {
                string strTmp = finalList123[i].ToString();

                // The text so far is trimmed so the semicolon lands at the end of the previous
                // line rather than on its own. Leading whitespace of the whole output is trimmed
                // with it. Indentation restarts at 0 for the next statement.
                if (strTmp.Trim() == ";")
                {
                    objSB = new StringBuilder(objSB.ToString().Trim() + strTmp.Trim() + "\r\n");
                    nIndent = 0;
                    continue;
                }

                //「Union」の場合、字下げを戻す
                if (strTmp.Trim().ToUpper() == "UNION")
                {
                    // UNION steps back one level and is then printed by the general branch below
                    // at that level, so the following SELECT lines up with the first one.
                    nIndent--;
                }

                if (strTmp.Trim().ToUpper() == "SELECT"
                    || strTmp.Trim().ToUpper() == "UPDATE"
                    || strTmp.Trim().ToUpper() == "DELETE FROM")
                {
                    // Statement starters print at the current level and push the words after them
                    // one level deeper.
                    objSB.Append(addLeftSpace(strTmp, nIndent) + "\r\n");
                    nIndent++;
                }
                else if (strTmp.Trim().ToUpper() == "FROM"
                    || strTmp.Trim().ToUpper() == "WHERE"
                    || strTmp.Trim().ToUpper() == "GROUP BY"
                    || strTmp.Trim().ToUpper() == "ORDER BY"
                    || strTmp.Trim().ToUpper() == "HAVING"
                    || strTmp.Trim().ToUpper() == "SET")
                {
                    // Clause keywords print one level up, aligned with their SELECT, then restore
                    // the level for their contents. Trace SELECT a FROM t: SELECT at column 0, a
                    // at 4, FROM at 0, t at 4.
                    nIndent--;
                    objSB.Append(addLeftSpace(strTmp, nIndent) + "\r\n");
                    nIndent++;
                }
                else if (strTmp.Trim().ToUpper() == "(")
                {
                    // "(" prints at the current level and opens one more level for its contents.
                    objSB.Append(addLeftSpace(strTmp, nIndent) + "\r\n");
                    nIndent1++;
                    nIndent++;

                    //「( SELECT」の存在チェック
                    if (i < finalList123.Count - 1)
                    {
                        // The next word is upper-cased but not trimmed, so only a word that is
                        // exactly SELECT marks this depth.
                        if (finalList123[i + 1].ToString().ToUpper() == "SELECT")
                        {
                            //「( SELECT」があった場合をマークする
                            objBracketHash.Add(nIndent1, nIndent1);
                        }
                    }
                }
                else if (strTmp.Trim().ToUpper() == ")")
                {
                    //「( SELECT」がマークされた場合
                    if (objBracketHash.ContainsKey(nIndent1))
                    {
                        objBracketHash.Remove(nIndent1);
                        // A subquery parenthesis undoes two levels: one for "(" and one for the
                        // SELECT inside, because FROM and WHERE leave the level unchanged. For "(
                        // SELECT a FROM t )" starting at level 1: "(" at 1, SELECT at 2, a at 3,
                        // FROM at 2, t at 3, and ")" back at 1.
                        nIndent = nIndent - 2;
                    }
                    else
                    {
                        nIndent--;
                    }

                    nIndent1--;
                    objSB.Append(addLeftSpace(strTmp, nIndent) + "\r\n");
                }
                else
                {
                    if (i > 0)
                    {
                        //「Where」「Having」の直後で「And」以外の場合、字下げ
                        if (finalList123[i - 1].ToString().ToUpper() == "WHERE"
                                && !strTmp.Trim().ToUpper().StartsWith("AND ")
                            || finalList123[i - 1].ToString().ToUpper() == "HAVING"
                                && !strTmp.Trim().ToUpper().StartsWith("AND "))
                        {
                            // The first condition after WHERE or HAVING goes one level deeper than
                            // the lines after it. "AND " is four characters, one level wide, so in
                            // WHERE, x = 1, AND y = 2 the text "x = 1" lines up with "y = 2". A
                            // first condition that already starts with "AND " keeps the normal
                            // level.
                            nIndent++;
                            objSB.Append(addLeftSpace(strTmp, nIndent) + "\r\n");
                            nIndent--;

                            continue;
                        }
                    }

                    //ONの後ろの場合、字下げ
                    if (objHasFindString)
                    {
                        // The word after ON is indented one level past ON for that line only. The
                        // flag is checked before the ON test, so it affects the next word and not
                        // ON itself.
                        objHasFindString = false;
                        nIndent++;
                        objSB.Append(addLeftSpace(strTmp, nIndent) + "\r\n");
                        nIndent--;

                        continue;
                    }

                    //ON文字列以降の出力文字列インデント処理
                    if (strTmp.ToUpper() == "ON")
                    {
                        objHasFindString = true;
                    }

                    objSB.Append(addLeftSpace(strTmp, nIndent) + "\r\n");
                }
            }
            #endregion "インデントの処理"

            // TrimEnd drops the final line break and any trailing spaces.
            return objSB.ToString().TrimEnd();
        }

        /// <summary>
        /// 当文字列はSQL関数であるかどうかを判断します
        /// </summary>
        /// <param name="content">当文字列</param>
        /// <returns>判定の結果</returns>
        private static bool IsSqlFunction(string content)
        {
            // Compares against the trimmed, upper-cased input, so SQLFunctions entries only match
            // when written in upper case.
            for (int i = 0; i < SQLFunctions.Length; i++)
            {
                if (SQLFunctions[i] == content.Trim().ToUpper())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 当文字列でシフト桁を行う
        /// </summary>
        /// <param name="content">当文字列</param>
        /// <param name="indent">インテークの数</param>
        /// <returns>「Indent」の文字列</returns>
        private static string addLeftSpace(string content, int indent)
        {
            // Levels at or below zero return content unchanged, so a level driven negative, as by
            // an unmatched ")", prints at the left edge. Positive levels pass four columns per
            // level to StringUtil.addLeftSpace, so level 2 gives 8.
            if (indent > 0)
            {
                return StringUtil.addLeftSpace(content, 4 * indent);
            }
            else
            {
                return content;
            }
        }

        /// <summary>
        /// 引数の文の記号前後にスペース
        /// </summary>
        /// <param name="content">SQLの文</param>
        /// <param name="strChars">記号</param>
        /// <returns>処理後の文字列</returns>
        private static string SetSpaceInFrontBackOfChar(string content, string strChars)
        {
            // isQuote flips on every quote. A doubled quote inside a string therefore closes and
            // reopens it with nothing in between, and the string's text is never padded.
            bool isQuote = false;

            // objSB buffers outside text until the next string opens or the input ends;
            // strAllScriptSql collects the result.
            StringBuilder objSB = new StringBuilder();
            StringBuilder strAllScriptSql = new StringBuilder();
            string tmpStr = "";

            for (int i = 0; i < content.Length; i++)
            {
                if (content[i].ToString() == "'")
                {
                    isQuote = !isQuote;
                }

                // When a quote opens a string, the buffered outside text is padded and flushed
                // before the quote is appended. The closing quote has already flipped isQuote, so
                // it goes into the outside buffer; quotes are not in strChars and pass through
                // unchanged.
                if (isQuote)
                {
                    if (objSB.ToString().Length != 0)
                    {
                        for (int t = 0; t < strChars.Length; t++)
                        {
                            if (t == 0)
                            {
                                // Each symbol in strChars is replaced in turn by itself with a
                                // space on each side. The first replacement reads and clears the
                                // buffer, and the rest chain on tmpStr. "a=(b)" becomes "a =  ( b
                                // ) " with doubled spaces, which SQLToSingleLine later collapses.
                                tmpStr = objSB.ToString().Replace(strChars[t].ToString(), " " + strChars[t].ToString() + " ");
                                objSB.Remove(0, objSB.Length);
                            }
                            else
                            {
                                tmpStr = tmpStr.Replace(strChars[t].ToString(), " " + strChars[t].ToString() + " ");
                            }
                        }

                        strAllScriptSql.Append(tmpStr);
                    }

                    strAllScriptSql.Append(content[i]);
                }
                else
                {
                    objSB.Append(content[i]);
                }
            }

            // Outside text after the last string, or the whole input when it has no quotes, is
            // padded the same way; an empty buffer adds nothing.
            for (int i = 0; i < strChars.Length; i++)
            {
                if (i == 0)
                {
                    tmpStr = objSB.ToString().Replace(strChars[i].ToString(), " " + strChars[i].ToString() + " ");
                    objSB.Remove(0, objSB.Length);
                }
                else
                {
                    tmpStr = tmpStr.Replace(strChars[i].ToString(), " " + strChars[i].ToString() + " ");
                }
            }

            strAllScriptSql.Append(tmpStr);

            return strAllScriptSql.ToString();
        }

        #region "顧客管理システム/BusinessServer/Core/Utility/SQLGenerator.SQLSpy.csからCopy"

        /// <summary>
        /// SQLサーバー select文を生成する
        /// </summary>
        /// <param name="zobj"></param>
        /// <returns></returns>
        public static string SQLServerSelect(object zobj)
        {
            // A new SQLServer is built on each call, and its Select result for zobj is returned as
            // is.
            SQLServer zSQLServer = new SQLServer();
            return zSQLServer.Select(zobj);
        }

        /// <summary>
        /// SQLサーバー insert文を生成する
        /// </summary>
        /// <param name="zobj"></param>
        /// <returns></returns>
        public static string SQLServerInsert(object zobj)
        {
            // Same pattern as SQLServerSelect, using Insert.
            SQLServer zSQLServer = new SQLServer();
            return zSQLServer.Insert(zobj);
        }

        /// <summary>
        /// SQLサーバー delete文を生成する
        /// </summary>
        /// <param name="zobj"></param>
        /// <returns></returns>
        public static string SQLServerDelete(object zobj)
        {
            // Same pattern, using Delete on a fresh SQLServer.
            SQLServer zSQLServer = new SQLServer();
            return zSQLServer.Delete(zobj);
        }

        /// <summary>
        /// SQLサーバー update文を生成する
        /// </summary>
        /// <param name="zobj"></param>
        /// <returns></returns>
        public static string SQLServerUpdate(object zobj)
        {
            // Same pattern, using Update on a fresh SQLServer.
            SQLServer zSQLServer = new SQLServer();
            return zSQLServer.Update(zobj);
        }

        /// <summary>
        /// Oracle select文を生成する
        /// </summary>
        /// <param name="zobj"></param>
        /// <returns></returns>
        public static string OracleSelect(object zobj)
        {
            // A new Oracle is built on each call, and its Select result for zobj is returned as
            // is.
            Oracle zOracle = new Oracle();
            return zOracle.Select(zobj);
        }

        /// <summary>
        /// Oracle insert文を生成する
        /// </summary>
        /// <param name="zobj"></param>
        /// <returns></returns>
        public static string OracleInsert(object zobj)
        {
            // Same pattern as OracleSelect, using Insert.
            Oracle zOracle = new Oracle();
            return zOracle.Insert(zobj);
        }

        /// <summary>
        /// Oracle delete文を生成する
        /// </summary>
        /// <param name="zobj"></param>
        /// <returns></returns>
        public static string OracleDelete(object zobj)
        {
            // Same pattern, using Delete on a fresh Oracle.
            Oracle zOracle = new Oracle();
            return zOracle.Delete(zobj);
        }

        /// <summary>
        /// Oracle update文を生成する
        /// </summary>
        /// <param name="zobj"></param>
        /// <returns></returns>
        public static string OracleUpdate(object zobj)
        {
            // Same pattern, using Update on a fresh Oracle.
            Oracle zOracle = new Oracle();
            return zOracle.Update(zobj);
        }

        /// <summary>
        /// DataSetをInsert文に変換してファイルを書き込む
        /// </summary>
        /// <param name="tablename"></param>
        /// <param name="sqlfilepath"></param>
        /// <param name="dataSet"></param>
        /// <param name="dbType"></param>
        public static void DataSetToInsertSQL(string tablename, string sqlfilepath, DataSet dataSet, DBType dbType)
        {

            // The whole script is built in memory and written once at the end. When
            // StringUtil.isNullOrZeroLength is true for sqlfilepath, or dataSet is null, the
            // method returns without writing anything.
            StringBuilder strSB = new StringBuilder();
            if (!StringUtil.isNullOrZeroLength(sqlfilepath)
                && dataSet != null)
            {
                strSB.Append("----------------------------------------\r\n");
                strSB.Append("-- TRUNCATE文 \r\n");
                strSB.Append("----------------------------------------\r\n");
                // The script empties tablename before inserting, so running it leaves the table
                // holding only the DataSet's rows. tablename is placed into the text as given.
                strSB.Append("TRUNCATE TABLE " + tablename + ";\r\n\r\n");
                strSB.Append("----------------------------------------\r\n");
                strSB.Append("-- INSERT文 \r\n");
                strSB.Append("----------------------------------------\r\n");

                // Only dataSet.Tables[0] is read, so the DataSet must hold at least one table.
                // With zero rows, the file still gets the header and the TRUNCATE line.
                for (int row = 0; row < dataSet.Tables[0].Rows.Count; row++)
                {
                    strSB.Append("INSERT INTO " + tablename + " (");
                    // Every INSERT repeats the full column list in column order, separated by a
                    // comma and a space.
                    for (int col = 0; col < dataSet.Tables[0].Columns.Count; col++)
                    {
                        if (col < dataSet.Tables[0].Columns.Count - 1)
                        {
                            strSB.Append(dataSet.Tables[0].Columns[col].ColumnName + ", ");
                        }
                        else
                        {
                            strSB.Append(dataSet.Tables[0].Columns[col].ColumnName + "");
                        }
                    }
                    strSB.Append(") VALUES (");

                    for (int col = 0; col < dataSet.Tables[0].Columns.Count; col++)
                    {
                        //日時と文字列のチュック
                        switch (dataSet.Tables[0].Columns[col].DataType.Name)
                        {
                            case "String":
                            case "Char":
                                if (col < dataSet.Tables[0].Columns.Count - 1)
                                {
                                    // String and Char values go through DBUtil.convertNull and
                                    // DBUtil.chgQuote and are always wrapped in single quotes, so
                                    // these columns never produce a bare NULL.
                                    strSB.Append("'" + DBUtil.chgQuote(DBUtil.convertNull(dataSet.Tables[0].Rows[row][col], "STRING").ToString()) + "', ");
                                }
                                else
                                {
                                    strSB.Append("'" + DBUtil.chgQuote(DBUtil.convertNull(dataSet.Tables[0].Rows[row][col], "STRING").ToString()) + "'");
                                }
                                // Inside the switch, continue moves on to the next column of the
                                // for loop, with the same effect break would have here.
                                continue;

                            case "DateTime":
                            case "TimeSpan":
                                if (dataSet.Tables[0].Rows[row][col] == DBNull.Value)
                                {
                                    // A DBNull date falls into the default branch and is written
                                    // as NULL.
                                    goto default;
                                }
                                //日時は書式「yyyy/MM/dd H:mm:ss」で書く
                                object objDate = dataSet.Tables[0].Rows[row][col] is DateTime ? ((DateTime)dataSet.Tables[0].Rows[row][col]).ToString("yyyy/MM/dd H:mm:ss", CultureInfo.InvariantCulture) : dataSet.Tables[0].Rows[row][col];
                                // SQL Server, MySQL and ODBC get a quoted literal. Oracle and
                                // PostgreSQL get TO_DATE with a pattern matching the format above,
                                // where hh24 matches H. Any other dbType throws
                                // NotSupportedException, and because the file is written only
                                // after the loop, nothing is written then.
                                switch (dbType)
                                {
                                    case DBType.SQLServer:
                                    case DBType.MySQL:
                                    case DBType.ODBC:
                                        if (col < dataSet.Tables[0].Columns.Count - 1)
                                        {
                                            strSB.Append("'" + objDate + "', ");
                                        }
                                        else
                                        {
                                            strSB.Append("'" + objDate + "'");
                                        }
                                        break;
                                    case DBType.Oracle:
                                    case DBType.PostgreSQL:
                                        if (col < dataSet.Tables[0].Columns.Count - 1)
                                        {
                                            strSB.Append("TO_DATE('" + objDate + "', 'yyyy/mm/dd hh24:mi:ss'), ");
                                        }
                                        else
                                        {
                                            strSB.Append("TO_DATE('" + objDate + "', 'yyyy/mm/dd hh24:mi:ss')");
                                        }
                                        break;
                                    default:
                                        throw new NotSupportedException("今該当データベースタイプはサポートされていません。");
                                }
                                break;

                            default:
                                //NULLはNULL、ブール値は'1'か'0'にする
                                object objValue = dataSet.Tables[0].Rows[row][col];
                                // DBNull becomes NULL, a bool becomes '1' or '0' in quotes, and
                                // anything else becomes its invariant-culture text unquoted, so
                                // 1.5 stays 1.5 whatever the current culture.
                                objValue = objValue == DBNull.Value ? "NULL" : objValue is bool ? ((bool)objValue ? "'1'" : "'0'") : Convert.ToString(objValue, CultureInfo.InvariantCulture);
                                if (col < dataSet.Tables[0].Columns.Count - 1)
                                {
                                    strSB.Append("" + objValue + ", ");
                                }
                                else
                                {
                                    strSB.Append("" + objValue + "");
                                }
                                break;
                        }
                    }
                    strSB.Append(");\r\n");
                }

                FileIO objFileIO = new FileIO();
                // The write runs under a lock on the SQLUtil type object, so concurrent calls
                // write one at a time; building the script happens outside the lock.
                lock (typeof(SQLUtil))
                {
                    objFileIO.OStringFileDefault(sqlfilepath, strSB.ToString(), System.IO.FileMode.Create);
                }
            }
        }
        #endregion "顧客管理システム/BusinessServer/Core/Utility/SQLGenerator.SQLSpy.csからCopy"

        /// <summary>
        /// IF文字列チェック用配列
        /// </summary>
        public static readonly string[] SQLFunctions = { "SUM", "COUNT","MAX","MIN","LEN","GETDATE","COALESCE","TO_CHAR","TO_DATE","TO_NUMBER",
            "TO_TIMESTAMP","SUBSTR","AVG","STDDEV","VARIANCE","LTRIM","RTRIM","TRIM","LOWER","UPPER","INITCAP","LENGTH","INSTR","ASCII","CHR",
            "NVL","ABS","CEIL","FLOOR","MOD","POWER","SQRT","EXP","LN","LOG","ROUND","TRUNC","SIGN","SIN","SINH","COS","COSH","TAN","TANH",
            "ACOS","ATAN","ATAN2","ASIN","SYSDATE","CURRENT_DATE","SYSTIMESTAMP","GREATEST",
            "LEAST","NEXT_DAY","LAST_DAY","MONTHS_BETWEEN","ISNULL","CONVERT","WITH","SUBSTRING","DATEDIFF"};
    }
}
