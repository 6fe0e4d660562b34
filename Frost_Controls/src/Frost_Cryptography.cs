/*
 * Turns text into a keyed, randomly varied character code and back, and also provides a home-grown
 * digest and an MD5 helper. Encrypt puts the padded key in front of the message and passes each
 * word through the Reverse extension. It then replaces every character found in a key-rotated
 * alphabet with a random entry from that character's table row, and joins the pieces with
 * two-character separators derived from hashing the key; the result is URL-encoded, padded with
 * digits to a multiple of 16 and wrapped into lines. Decrypt strips that layout, turns separators
 * back into spaces, maps each token to its row index and removes the key prefix. Both methods
 * write the shared fields _key and _offset before calling alphabet(), whose rotation depends on
 * _offset, and Frost_Hash supplies both the rotation and the separators, so Decrypt needs the same
 * key, level and, for MACHINE or USER, the same environment names that Encrypt used.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace Frost_Controls
{
    /// <summary>
    /// Each instance carries state that Encrypt and Decrypt rewrite on every call, so the rotation
    /// alphabet() returns afterwards is whatever the most recent of those calls set.
    /// </summary>
    public sealed class Frost_Cryptography : IDisposable
    {
        /// <summary>
        /// Rotation amount for alphabet(); stays 0 until Encrypt or Decrypt derives it from the
        /// padded key's hash, and both derive it with identical steps so their rotated alphabets
        /// line up. Encrypt also scales it by the generator's next double to make its random seed.
        /// </summary>
        [Browsable(false)][EditorBrowsable(EditorBrowsableState.Never)]private double _offset = 0;
        /// <summary>
        /// Picks separators and table entries in Encrypt and replacement characters in
        /// KeyValidator. Encrypt swaps in a newly seeded instance on every call, while Decrypt
        /// never reads it, so the random choices never have to be reproduced to decode.
        /// </summary>
        [Browsable(false)][EditorBrowsable(EditorBrowsableState.Never)]private Random randomiser = new Random();
        /// <summary>
        /// Set to the padded key by Encrypt and Decrypt and then hashed to obtain _offset.
        /// </summary>
        [Browsable(false)][EditorBrowsable(EditorBrowsableState.Never)]private string _key = "";

        /// <summary>
        /// Builds the separator pairs that Encrypt places between encoded characters and Decrypt
        /// turns back into spaces. Both callers pass the key before it is padded to 16 characters,
        /// which keeps their lists identical; padding first in only one of them would produce
        /// different separators and the text would not decode. The level picks which Frost_Hash
        /// result the pairs are cut from.
        /// </summary>
        [Browsable(false)][EditorBrowsable(EditorBrowsableState.Never)]private string[] Key(string key = "", Levels level = Levels.UNIVERSAL)
        {
            // Frost_Hash always returns 32 characters, so code is 96 characters long and yields 48
            // pairs at even offsets. The third part repeats value, so its pairs duplicate the
            // first part's and are dropped, leaving at most 32 distinct pairs. The hash is never
            // empty, so the list always has at least one pair, which Encrypt needs for
            // randomiser.Next(restrictor.Length) to index it.
            List<string> k = new List<string>(); string value = Frost_Hash(key, level); string value2 = Frost_Hash(key + value, level); string code = value + value2 + value;

            // The bound code.Length - 1 keeps i + 1 inside the string; pairs start at even indices
            // only, so pairs straddling two steps, such as positions 1 and 2, are never taken.
            for (int i = 0; i < code.Length - 1; i += 2)
            {
                // Concatenating "" turns each char into a string, so pair is the two characters
                // side by side rather than the numeric sum of their codes.
                string pair = code[i] + "" + code[i + 1] + "";
                // Reset for every pair; set when the pair equals a two-character entry of the
                // lookup table.
                bool inTable = false;

                // Scans every row of a freshly built table, comparing only two-character entries;
                // the inner break ends the row and the outer check ends the scan once a match is
                // found. A separator equal to a table entry would be turned into a space by
                // Decrypt wherever that entry appeared, which is what this check prevents.
                foreach (string[] s in cryptorr()) { foreach (string s2 in s) if (s2.Length == 2 && s2.Equals(pair)) { inTable = true; break; } if (inTable) break; }
                // Keeps first-seen order and drops repeats, so each separator appears once in the
                // returned array.
                if (!inTable && !k.Contains(pair)) k.Add(pair);
            }

            // Decrypt replaces the pairs in this same order.
            return k.ToArray();
        }
        /// <summary>
        /// Returns a string as long as keyPart in which characters from the set in g are kept and
        /// every other character is replaced by a random one from that set. Because it draws from
        /// the shared randomiser, two calls with the same input usually differ; an empty input
        /// returns an empty string.
        /// </summary>
        [Browsable(false)][EditorBrowsable(EditorBrowsableState.Never)]private string KeyValidator(string keyPart)
        {
            // k accumulates the result; g is both the set of characters let through unchanged and
            // the pool replacements are drawn from.
            string k = string.Empty;string g = "aeiouAEIOU0123456789";

            // randomiser.Next(g.Length) yields 0 to g.Length - 1, so the index is always in range.
            foreach (char c in keyPart.ToCharArray()) { if (g.IndexOf(c) < 0) k += g[randomiser.Next(g.Length)] + ""; else k += c + ""; }

            return k;
        }

        #region crypt methods
        /// <summary>
        /// Selects how much environment data is mixed into Frost_Hash: UNIVERSAL uses the input
        /// alone, MACHINE adds the machine name, USER adds the machine name and then the user name.
        /// Because the separators come from this hash, text encrypted at MACHINE or USER only
        /// decrypts where those names match.
        /// </summary>
        public enum Levels { UNIVERSAL = 0, MACHINE=1, USER=2 }

        /// <summary>
        /// Lookup table of interchangeable codes: row i holds the strings that stand for the
        /// character at index i of the rotated alphabet. Encrypt picks one entry of row i at
        /// random, and Decrypt finds which row contains a token by scanning rows in order. A new
        /// array is built on every call, and Key calls it once per candidate pair.
        /// </summary>
        [Browsable(false)][EditorBrowsable(EditorBrowsableState.Never)]private string[][] cryptorr()
        {
            // Decrypt accepts the first row containing a token, so a string listed in two rows
            // would always decode to the earlier row's character, and rows at indices at or beyond
            // the alphabet length are never searched. Editing or reordering entries changes the
            // meaning of all previously encrypted text. Every alphabet index Encrypt can produce
            // must have a row here, because it indexes this array directly.
            return new string[][] { new string[]{
               "g", "G", "h", "H", "j", "J", "k", "K", "l", "L", "m", "M", "n", "N",
               "p", "P", "q", "Q", "r", "R", "s", "S", "t", "T", "v", "V", "w", "W",
               "x", "X", "y", "Y", "z", "Z", "gg", "gG", "gh", "gH", "gj", "gJ", "gk", "gK", "gl", "gL", "gm", "gM", "gn",
               "gN", "gp", "gP", "gq", "gQ", "gr", "gR", "gs", "gS", "gt", "gT", "gv", "gV", "gw", "gW", "gx", "gX"},

                new string[]{"gy", "gY", "gz", "gZ", "Gg", "GG", "Gh", "GH", "Gj", "GJ", "Gk", "GK", "Gl",
                  "GL", "Gm", "GM", "Gn", "GN", "Gp", "GP", "Gq", "GQ", "Gr", "GR", "Gs", "GS", "Gt", "GT", "Gv", "GV",
                  "Gw", "GW", "Gx", "GX", "Gy", "GY", "Gz", "GZ", "hg", "hG", "hh", "hH", "hj", "hJ", "hk", "hK", "hl",
                  "hL", "hm", "hM", "hn", "hN", "hp", "hP", "hq", "hQ", "hr", "hR", "hs", "hS", "ht", "hT", "hv", "hV" },

                new string[]{"hw", "hW", "hx", "hX", "hy", "hY", "hz", "hZ", "Hg", "HG", "Hh", "HH", "Hj", "HJ",
                  "Hk", "HK", "Hl", "HL", "Hm", "HM", "Hn", "HN", "Hp", "HP", "Hq", "HQ", "Hr", "HR", "Hs", "HS", "Ht", "HT",
                  "Hv", "HV", "Hw", "HW", "Hx", "HX", "Hy", "HY", "Hz", "HZ", "jg", "jG", "jh", "jH", "jj", "jJ", "jk", "jK",
                  "jl", "jL", "jm", "jM", "jn", "jN", "jp", "jP", "jq", "jQ", "jr", "jR", "js", "jS" },

                new string[]{"jt", "jT", "jv", "jV", "jw", "jW", "jx", "jX", "jy", "jY", "jz", "jZ", "Jg",
                  "JG", "Jh", "JH", "Jj", "JJ", "Jk", "JK", "Jl", "JL", "Jm", "JM", "Jn", "JN", "Jp", "JP", "Jq", "JQ", "Jr",
                  "JR", "Js", "JS", "Jt", "JT", "Jv", "JV", "Jw", "JW", "Jx", "JX", "Jy", "JY", "Jz", "JZ", "kg", "kG", "kh",
                  "kH", "kj", "kJ", "kk", "kK", "kl", "kL", "km", "kM", "kn", "kN", "kp", "kP", "kq", "kQ" },

                new string[]{"kr", "kR", "ks", "kS", "kt", "kT", "kv", "kV", "kw", "kW", "kx", "kX", "ky",
                  "kY", "kz", "kZ", "Kg", "KG", "Kh", "KH", "Kj", "KJ", "Kk", "KK", "Kl", "KL", "Km", "KM", "Kn", "KN", "Kp",
                  "KP", "Kq", "KQ", "Kr", "KR", "Ks", "KS", "Kt", "KT", "Kv", "KV", "Kw", "KW", "Kx", "KX", "Ky", "KY", "Kz",
                  "KZ", "lg", "lG", "lh", "lH", "lj", "lJ", "lk", "lK", "ll", "lL", "lm", "lM", "ln", "lN" },

                new string[]{"lp", "lP", "lq", "lQ", "lr", "lR", "ls", "lS", "lt", "lT", "lv", "lV", "lw",
                  "lW", "lx", "lX", "ly", "lY", "lz", "lZ", "Lg", "LG", "Lh", "LH", "Lj", "LJ", "Lk", "LK", "Ll", "LL", "Lm",
                  "LM", "Ln", "LN", "Lp", "LP", "Lq", "LQ", "Lr", "LR", "Ls", "LS", "Lt", "LT", "Lv", "LV", "Lw", "LW", "Lx",
                  "LX", "Ly", "LY", "Lz", "LZ", "mg", "mG", "mh", "mH", "mj", "mJ", "mk", "mK", "ml", "mL" },

                new string[]{"mm", "mM", "mn", "mN", "mp", "mP", "mq", "mQ", "mr", "mR", "ms", "mS", "mt",
                  "mT", "mv", "mV", "mw", "mW", "mx", "mX", "my", "mY", "mz", "mZ", "Mg", "MG", "Mh", "MH", "Mj", "MJ", "Mk",
                  "MK", "Ml", "ML", "Mm", "MM", "Mn", "MN", "Mp", "MP", "Mq", "MQ", "Mr", "MR", "Ms", "MS", "Mt", "MT", "Mv",
                  "MV", "Mw", "MW", "Mx", "MX", "My", "MY", "Mz", "MZ", "ng", "nG", "nh", "nH", "nj", "nJ" },

                new string[]{"nk", "nK", "nl", "nL", "nm", "nM", "nn", "nN", "np", "nP", "nq", "nQ", "nr",
                  "nR", "ns", "nS", "nt", "nT", "nv", "nV", "nw", "nW", "nx", "nX", "ny", "nY", "nz", "nZ", "Ng", "NG", "Nh",
                  "NH", "Nj", "NJ", "Nk", "NK", "Nl", "NL", "Nm", "NM", "Nn", "NN", "Np", "NP", "Nq", "NQ", "Nr", "NR", "Ns",
                  "NS", "Nt", "NT", "Nv", "NV", "Nw", "NW", "Nx", "NX", "Ny", "NY", "Nz", "NZ", "pg", "pG" },

                new string[]{"ph", "pH", "pj", "pJ", "pk", "pK", "pl", "pL", "pm", "pM", "pn", "pN", "pp", "pP",
                  "pq", "pQ", "pr", "pR", "ps", "pS", "pt", "pT", "pv", "pV", "pw", "pW", "px", "pX", "py", "pY", "pz", "pZ",
                  "Pg", "PG", "Ph", "PH", "Pj", "PJ", "Pk", "PK", "Pl", "PL", "Pm", "PM", "Pn", "PN", "Pp", "PP", "Pq", "PQ",
                  "Pr", "PR", "Ps", "PS", "Pt", "PT", "Pv", "PV", "Pw", "PW", "Px", "PX", "Py", "PY" },

                new string[]{"Pz", "PZ", "qg", "qG", "qh", "qH", "qj", "qJ", "qk", "qK", "ql", "qL", "qm",
                  "qM", "qn", "qN", "qp", "qP", "qq", "qQ", "qr", "qR", "qs", "qS", "qt", "qT", "qv", "qV", "qw", "qW", "qx",
                  "qX", "qy", "qY", "qz", "qZ", "Qg", "QG", "Qh", "QH", "Qj", "QJ", "Qk", "QK", "Ql", "QL", "Qm", "QM", "Qn",
                  "QN", "Qp", "QP", "Qq", "QQ", "Qr", "QR", "Qs", "QS", "Qt", "QT", "Qv", "QV", "Qw", "QW" },

                new string[]{"Qx", "QX", "Qy", "QY", "Qz", "QZ", "rg", "rG", "rh", "rH", "rj", "rJ", "rk", "rK",
                  "rl", "rL", "rm", "rM", "rn", "rN", "rp", "rP", "rq", "rQ", "rr", "rR", "rs", "rS", "rt", "rT", "rv", "rV",
                  "rw", "rW", "rx", "rX", "ry", "rY", "rz", "rZ", "Rg", "RG", "Rh", "RH", "Rj", "RJ", "Rk", "RK", "Rl", "RL",
                  "Rm", "RM", "Rn", "RN", "Rp", "RP", "Rq", "RQ", "Rr", "RR", "Rs", "RS", "Rt", "RT" },

                new string[]{"Rv", "RV", "Rw", "RW", "Rx", "RX", "Ry", "RY", "Rz", "RZ", "sg", "sG", "sh",
                  "sH", "sj", "sJ", "sk", "sK", "sl", "sL", "sm", "sM", "sn", "sN", "sp", "sP", "sq", "sQ", "sr", "sR", "ss",
                  "sS", "st", "sT", "sv", "sV", "sw", "sW", "sx", "sX", "sy", "sY", "sz", "sZ", "Sg", "SG", "Sh", "SH", "Sj",
                  "SJ", "Sk", "SK", "Sl", "SL", "Sm", "SM", "Sn", "SN", "Sp", "SP", "Sq", "SQ", "Sr", "SR" },

                new string[]{"Ss", "SS", "St", "ST", "Sv", "SV", "Sw", "SW", "Sx", "SX", "Sy", "SY", "Sz",
                  "SZ", "tg", "tG", "th", "tH", "tj", "tJ", "tk", "tK", "tl", "tL", "tm", "tM", "tn", "tN", "tp", "tP", "tq",
                  "tQ", "tr", "tR", "ts", "tS", "tt", "tT", "tv", "tV", "tw", "tW", "tx", "tX", "ty", "tY", "tz", "tZ", "Tg",
                  "TG", "Th", "TH", "Tj", "TJ", "Tk", "TK", "Tl", "TL", "Tm", "TM", "Tn", "TN", "Tp", "TP" },

                new string[]{"Tq", "TQ", "Tr", "TR", "Ts", "TS", "Tt", "TT", "Tv", "TV", "Tw", "TW", "Tx",
                  "TX", "Ty", "TY", "Tz", "TZ", "vg", "vG", "vh", "vH", "vj", "vJ", "vk", "vK", "vl", "vL", "vm", "vM", "vn",
                  "vN", "vp", "vP", "vq", "vQ", "vr", "vR", "vs", "vS", "vt", "vT", "vv", "vV", "vw", "vW", "vx", "vX", "vy",
                  "vY", "vz", "vZ", "Vg", "VG", "Vh", "VH", "Vj", "VJ", "Vk", "VK", "Vl", "VL", "Vm", "VM" },

                new string[]{"Vn", "VN", "Vp", "VP", "Vq", "VQ", "Vr", "VR", "Vs", "VS", "Vt", "VT", "Vv",
                  "VV", "Vw", "VW", "Vx", "VX", "Vy", "VY", "Vz", "VZ", "wg", "wG", "wh", "wH", "wj", "wJ", "wk", "wK", "wl",
                  "wL", "wm", "wM", "wn", "wN", "wp", "wP", "wq", "wQ", "wr", "wR", "ws", "wS", "wt", "wT", "wv", "wV", "ww",
                  "wW", "wx", "wX", "wy", "wY", "wz", "wZ", "Wg", "WG", "Wh", "WH", "Wj", "WJ", "Wk", "WK" },

                new string[]{"Wl", "WL", "Wm", "WM", "Wn", "WN", "Wp", "WP", "Wq", "WQ", "Wr", "WR", "Ws",
                  "WS", "Wt", "WT", "Wv", "WV", "Ww", "WW", "Wx", "WX", "Wy", "WY", "Wz", "WZ", "xg", "xG", "xh", "xH", "xj",
                  "xJ", "xk", "xK", "xl", "xL", "xm", "xM", "xn", "xN", "xp", "xP", "xq", "xQ", "xr", "xR", "xs", "xS", "xt",
                  "xT", "xv", "xV", "xw", "xW", "xx", "xX", "xy", "xY", "xz", "xZ", "Xg", "XG", "Xh", "XH" },

                new string[]{"Xj", "XJ", "Xk", "XK", "Xl", "XL", "Xm", "XM", "Xn", "XN", "Xp", "XP", "Xq",
                  "XQ", "Xr", "XR", "Xs", "XS", "Xt", "XT", "Xv", "XV", "Xw", "XW", "Xx", "XX", "Xy", "XY", "Xz", "XZ", "yg",
                  "yG", "yh", "yH", "yj", "yJ", "yk", "yK", "yl", "yL", "ym", "yM", "yn", "yN", "yp", "yP", "yq", "yQ", "yr",
                  "yR", "ys", "yS", "yt", "yT", "yv", "yV", "yw", "yW", "yx", "yX", "yy", "yY", "yz", "yZ" },

                new string[]{"Yg", "YG", "Yh", "YH", "Yj", "YJ", "Yk", "YK", "Yl", "YL", "Ym", "YM", "Yn",
                  "YN", "Yp", "YP", "Yq", "YQ", "Yr", "YR", "Ys", "YS", "Yt", "YT", "Yv", "YV", "Yw", "YW", "Yx", "YX", "Yy",
                  "YY", "Yz", "YZ", "zg", "zG", "zh", "zH", "zj", "zJ", "zk", "zK", "zl", "zL", "zm", "zM", "zn", "zN", "zp",
                  "zP", "zq", "zQ", "zr", "zR", "zs", "zS", "zt", "zT", "zv", "zV", "zw", "zW", "zx", "zX" },

                new string[]{"zy", "zY", "zz", "zZ", "Zg", "ZG", "Zh", "ZH", "Zj", "ZJ", "Zk", "ZK", "Zl",
                  "ZL", "Zm", "ZM", "Zn", "ZN", "Zp", "ZP", "Zq", "ZQ", "Zr", "ZR", "Zs", "ZS", "Zt", "ZT", "Zv", "ZV", "Zw",
                  "ZW", "Zx", "ZX", "Zy", "ZY", "Zz", "ZZ", "ggg", "ggG", "ggh", "ggH", "ggj", "ggJ", "ggk", "ggK", "ggl", "ggL", "ggm",
                  "ggM", "ggn", "ggN", "ggp", "ggP", "ggq", "ggQ", "ggr", "ggR", "ggs", "ggS", "ggt", "ggT", "ggv", "ggV" },

                new string[]{"ggw", "ggW", "ggx", "ggX", "ggy", "ggY", "ggz", "ggZ", "gGg", "gGG", "gGh",
                  "gGH", "gGj", "gGJ", "gGk", "gGK", "gGl", "gGL", "gGm", "gGM", "gGn", "gGN", "gGp", "gGP", "gGq", "gGQ", "gGr",
                  "gGR", "gGs", "gGS", "gGt", "gGT", "gGv", "gGV", "gGw", "gGW", "gGx", "gGX", "gGy", "gGY", "gGz", "gGZ", "ghg",
                  "ghG", "ghh", "ghH", "ghj", "ghJ", "ghk", "ghK", "ghl", "ghL", "ghm", "ghM", "ghn", "ghN", "ghp", "ghP", "ghq",
                  "ghQ", "ghr", "ghR", "ghs", "ghS" },

                new string[]{"ght", "ghT", "ghv", "ghV", "ghw", "ghW", "ghx", "ghX", "ghy", "ghY", "ghz",
                  "ghZ", "gHg", "gHG", "gHh", "gHH", "gHj", "gHJ", "gHk", "gHK", "gHl", "gHL", "gHm", "gHM", "gHn", "gHN",
                  "gHp", "gHP", "gHq", "gHQ", "gHr", "gHR", "gHs", "gHS", "gHt", "gHT", "gHv", "gHV", "gHw", "gHW", "gHx",
                  "gHX", "gHy", "gHY", "gHz", "gHZ", "gjg", "gjG", "gjh", "gjH", "gjj", "gjJ", "gjk", "gjK", "gjl", "gjL", "gjm",
                  "gjM", "gjn", "gjN", "gjp", "gjP", "gjq", "gjQ" },

                new string[]{"gjr", "gjR", "gjs", "gjS", "gjt", "gjT", "gjv", "gjV", "gjw", "gjW", "gjx",
                  "gjX", "gjy", "gjY", "gjz", "gjZ", "gJg", "gJG", "gJh", "gJH", "gJj", "gJJ", "gJk", "gJK", "gJl", "gJL", "gJm",
                  "gJM", "gJn", "gJN", "gJp", "gJP", "gJq", "gJQ", "gJr", "gJR", "gJs", "gJS", "gJt", "gJT", "gJv", "gJV", "gJw",
                  "gJW", "gJx", "gJX", "gJy", "gJY", "gJz", "gJZ", "gkg", "gkG", "gkh", "gkH", "gkj", "gkJ", "gkk", "gkK", "gkl", "gkL",
                  "gkm", "gkM", "gkn", "gkN" },

                new string[]{"gkp", "gkP", "gkq", "gkQ", "gkr", "gkR", "gks", "gkS", "gkt", "gkT", "gkv",
                  "gkV", "gkw", "gkW", "gkx", "gkX", "gky", "gkY", "gkz", "gkZ", "gKg", "gKG", "gKh", "gKH", "gKj", "gKJ", "gKk",
                  "gKK", "gKl", "gKL", "gKm", "gKM", "gKn", "gKN", "gKp", "gKP", "gKq", "gKQ", "gKr", "gKR", "gKs", "gKS", "gKt",
                  "gKT", "gKv", "gKV", "gKw", "gKW", "gKx", "gKX", "gKy", "gKY", "gKz", "gKZ", "glg", "glG", "glh", "glH", "glj", "glJ",
                  "glk", "glK", "gll", "glL" },

                new string[]{"glm", "glM", "gln", "glN", "glp", "glP", "glq", "glQ", "glr", "glR", "gls",
                  "glS", "glt", "glT", "glv", "glV", "glw", "glW", "glx", "glX", "gly", "glY", "glz", "glZ", "gLg", "gLG", "gLh",
                  "gLH", "gLj", "gLJ", "gLk", "gLK", "gLl", "gLL", "gLm", "gLM", "gLn", "gLN", "gLp", "gLP", "gLq", "gLQ", "gLr",
                  "gLR", "gLs", "gLS", "gLt", "gLT", "gLv", "gLV", "gLw", "gLW", "gLx", "gLX", "gLy", "gLY", "gLz", "gLZ", "gmg",
                  "gmG", "gmh", "gmH", "gmj", "gmJ" },

                new string[]{"gmk", "gmK", "gml", "gmL", "gmm", "gmM", "gmn", "gmN", "gmp", "gmP", "gmq",
                  "gmQ", "gmr", "gmR", "gms", "gmS", "gmt", "gmT", "gmv", "gmV", "gmw", "gmW", "gmx", "gmX", "gmy", "gmY", "gmz",
                  "gmZ", "gMg", "gMG", "gMh", "gMH", "gMj", "gMJ", "gMk", "gMK", "gMl", "gML", "gMm", "gMM", "gMn", "gMN", "gMp",
                  "gMP", "gMq", "gMQ", "gMr", "gMR", "gMs", "gMS", "gMt", "gMT", "gMv", "gMV", "gMw", "gMW", "gMx", "gMX", "gMy",
                  "gMY", "gMz", "gMZ", "gng", "gnG" },

                new string[]{"gnh", "gnH", "gnj", "gnJ", "gnk", "gnK", "gnl", "gnL", "gnm", "gnM", "gnn",
                  "gnN", "gnp", "gnP", "gnq", "gnQ", "gnr", "gnR", "gns", "gnS", "gnt", "gnT", "gnv", "gnV", "gnw", "gnW",
                  "gnx", "gnX", "gny", "gnY", "gnz", "gnZ", "gNg", "gNG", "gNh", "gNH", "gNj", "gNJ", "gNk", "gNK", "gNl",
                  "gNL", "gNm", "gNM", "gNn", "gNN", "gNp", "gNP", "gNq", "gNQ", "gNr", "gNR", "gNs", "gNS", "gNt", "gNT",
                  "gNv", "gNV", "gNw", "gNW", "gNx", "gNX", "gNy", "gNY" },

                new string[]{"gNz", "gNZ", "gpg", "gpG", "gph", "gpH", "gpj", "gpJ", "gpk", "gpK",
                  "gpl", "gpL", "gpm", "gpM", "gpn", "gpN", "gpp", "gpP", "gpq", "gpQ", "gpr", "gpR", "gps", "gpS", "gpt", "gpT",
                  "gpv", "gpV", "gpw", "gpW", "gpx", "gpX", "gpy", "gpY", "gpz", "gpZ", "gPg", "gPG", "gPh", "gPH", "gPj", "gPJ",
                  "gPk", "gPK", "gPl", "gPL", "gPm", "gPM", "gPn", "gPN", "gPp", "gPP", "gPq", "gPQ", "gPr", "gPR", "gPs", "gPS", "gPt",
                  "gPT", "gPv", "gPV", "gPw", "gPW" },

                new string[]{"gPx", "gPX", "gPy", "gPY", "gPz", "gPZ", "gqg", "gqG", "gqh", "gqH", "gqj",
                  "gqJ", "gqk", "gqK", "gql", "gqL", "gqm", "gqM", "gqn", "gqN", "gqp", "gqP", "gqq", "gqQ", "gqr", "gqR", "gqs",
                  "gqS", "gqt", "gqT", "gqv", "gqV", "gqw", "gqW", "gqx", "gqX", "gqy", "gqY", "gqz", "gqZ", "gQg", "gQG", "gQh",
                  "gQH", "gQj", "gQJ", "gQk", "gQK", "gQl", "gQL", "gQm", "gQM", "gQn", "gQN", "gQp", "gQP", "gQq", "gQQ", "gQr",
                  "gQR", "gQs", "gQS", "gQt", "gQT" },

                new string[]{"gQv", "gQV", "gQw", "gQW", "gQx", "gQX", "gQy", "gQY", "gQz", "gQZ", "grg",
                  "grG", "grh", "grH", "grj", "grJ", "grk", "grK", "grl", "grL", "grm", "grM", "grn", "grN", "grp", "grP", "grq",
                  "grQ", "grr", "grR", "grs", "grS", "grt", "grT", "grv", "grV", "grw", "grW", "grx", "grX", "gry", "grY", "grz",
                  "grZ", "gRg", "gRG", "gRh", "gRH", "gRj", "gRJ", "gRk", "gRK", "gRl", "gRL", "gRm", "gRM", "gRn", "gRN", "gRp",
                  "gRP", "gRq", "gRQ", "gRr", "gRR" },

                new string[]{"gRs", "gRS", "gRt", "gRT", "gRv", "gRV", "gRw", "gRW", "gRx", "gRX", "gRy",
                  "gRY", "gRz", "gRZ", "gsg", "gsG", "gsh", "gsH", "gsj", "gsJ", "gsk", "gsK", "gsl", "gsL", "gsm", "gsM", "gsn",
                  "gsN", "gsp", "gsP", "gsq", "gsQ", "gsr", "gsR", "gss", "gsS", "gst", "gsT", "gsv", "gsV", "gsw", "gsW", "gsx",
                  "gsX", "gsy", "gsY", "gsz", "gsZ", "gSg", "gSG", "gSh", "gSH", "gSj", "gSJ", "gSk", "gSK", "gSl", "gSL", "gSm",
                  "gSM", "gSn", "gSN", "gSp", "gSP" },

                new string[]{"gSq", "gSQ", "gSr", "gSR", "gSs", "gSS", "gSt", "gST", "gSv", "gSV", "gSw",
                  "gSW", "gSx", "gSX", "gSy", "gSY", "gSz", "gSZ", "gtg", "gtG", "gth", "gtH", "gtj", "gtJ", "gtk", "gtK", "gtl",
                  "gtL", "gtm", "gtM", "gtn", "gtN", "gtp", "gtP", "gtq", "gtQ", "gtr", "gtR", "gts", "gtS", "gtt", "gtT", "gtv",
                  "gtV", "gtw", "gtW", "gtx", "gtX", "gty", "gtY", "gtz", "gtZ", "gTg", "gTG", "gTh", "gTH", "gTj", "gTJ", "gTk",
                  "gTK", "gTl", "gTL", "gTm", "gTM" },

                new string[]{"gTn", "gTN", "gTp", "gTP", "gTq", "gTQ", "gTr", "gTR", "gTs", "gTS", "gTt",
                  "gTT", "gTv", "gTV", "gTw", "gTW", "gTx", "gTX", "gTy", "gTY", "gTz", "gTZ", "gvg", "gvG", "gvh", "gvH", "gvj",
                  "gvJ", "gvk", "gvK", "gvl", "gvL", "gvm", "gvM", "gvn", "gvN", "gvp", "gvP", "gvq", "gvQ", "gvr", "gvR", "gvs",
                  "gvS", "gvt", "gvT", "gvv", "gvV", "gvw", "gvW", "gvx", "gvX", "gvy", "gvY", "gvz", "gvZ", "gVg", "gVG", "gVh",
                  "gVH", "gVj", "gVJ", "gVk", "gVK" },

                new string[]{"gVl", "gVL", "gVm", "gVM", "gVn", "gVN", "gVp", "gVP", "gVq", "gVQ", "gVr",
                  "gVR", "gVs", "gVS", "gVt", "gVT", "gVv", "gVV", "gVw", "gVW", "gVx", "gVX", "gVy", "gVY", "gVz", "gVZ", "gwg",
                  "gwG", "gwh", "gwH", "gwj", "gwJ", "gwk", "gwK", "gwl", "gwL", "gwm", "gwM", "gwn", "gwN", "gwp", "gwP", "gwq",
                  "gwQ", "gwr", "gwR", "gws", "gwS", "gwt", "gwT", "gwv", "gwV", "gww", "gwW", "gwx", "gwX", "gwy", "gwY", "gwz",
                  "gwZ", "gWg", "gWG", "gWh", "gWH" },

                new string[]{"gWj", "gWJ", "gWk", "gWK", "gWl", "gWL", "gWm", "gWM", "gWn", "gWN", "gWp",
                  "gWP", "gWq", "gWQ", "gWr", "gWR", "gWs", "gWS", "gWt", "gWT", "gWv", "gWV", "gWw", "gWW", "gWx", "gWX", "gWy",
                  "gWY", "gWz", "gWZ", "gxg", "gxG", "gxh", "gxH", "gxj", "gxJ", "gxk", "gxK", "gxl", "gxL", "gxm", "gxM", "gxn",
                  "gxN", "gxp", "gxP", "gxq", "gxQ", "gxr", "gxR", "gxs", "gxS", "gxt", "gxT", "gxv", "gxV", "gxw", "gxW", "gxx",
                  "gxX", "gxy", "gxY", "gxz", "gxZ" },

                new string[]{"gXg", "gXG", "gXh", "gXH", "gXj", "gXJ", "gXk", "gXK", "gXl", "gXL", "gXm",
                  "gXM", "gXn", "gXN", "gXp", "gXP", "gXq", "gXQ", "gXr", "gXR", "gXs", "gXS", "gXt", "gXT", "gXv", "gXV", "gXw",
                  "gXW", "gXx", "gXX", "gXy", "gXY", "gXz", "gXZ", "gyg", "gyG", "gyh", "gyH", "gyj", "gyJ", "gyk", "gyK", "gyl",
                  "gyL", "gym", "gyM", "gyn", "gyN", "gyp", "gyP", "gyq", "gyQ", "gyr", "gyR", "gys", "gyS", "gyt", "gyT", "gyv",
                  "gyV", "gyw", "gyW", "gyx", "gyX" },

                new string[]{"gyy", "gyY", "gyz", "gyZ", "gYg", "gYG", "gYh", "gYH", "gYj", "gYJ", "gYk",
                  "gYK", "gYl", "gYL", "gYm", "gYM", "gYn", "gYN", "gYp", "gYP", "gYq", "gYQ", "gYr", "gYR", "gYs", "gYS",
                  "gYt", "gYT", "gYv", "gYV", "gYw", "gYW", "gYx", "gYX", "gYy", "gYY", "gYz", "gYZ", "gzg", "gzG", "gzh", "gzH",
                  "gzj", "gzJ", "gzk", "gzK", "gzl", "gzL", "gzm", "gzM", "gzn", "gzN", "gzp", "gzP", "gzq", "gzQ", "gzr",
                  "gzR", "gzs", "gzS", "gzt", "gzT", "gzv", "gzV" },

                new string[]{"gzw", "gzW", "gzx", "gzX", "gzy", "gzY", "gzz", "gzZ", "gZg", "gZG", "gZh",
                  "gZH", "gZj", "gZJ", "gZk", "gZK", "gZl", "gZL", "gZm", "gZM", "gZn", "gZN", "gZp", "gZP", "gZq", "gZQ", "gZr",
                  "gZR", "gZs", "gZS", "gZt", "gZT", "gZv", "gZV", "gZw", "gZW", "gZx", "gZX", "gZy", "gZY", "gZz", "gZZ", "Ggg",
                  "GgG", "Ggh", "GgH", "Ggj", "GgJ", "Ggk", "GgK", "Ggl", "GgL", "Ggm", "GgM", "Ggn", "GgN", "Ggp", "GgP", "Ggq",
                  "GgQ", "Ggr", "GgR", "Ggs", "GgS" },

                new string[]{"Ggt", "GgT", "Ggv", "GgV", "Ggw", "GgW", "Ggx", "GgX", "Ggy", "GgY", "Ggz",
                  "GgZ", "GGg", "GGG", "GGh", "GGH", "GGj", "GGJ", "GGk", "GGK", "GGl", "GGL", "GGm", "GGM", "GGn", "GGN", "GGp",
                  "GGP", "GGq", "GGQ", "GGr", "GGR", "GGs", "GGS", "GGt", "GGT", "GGv", "GGV", "GGw", "GGW", "GGx", "GGX", "GGy",
                  "GGY", "GGz", "GGZ", "Ghg", "GhG", "Ghh", "GhH", "Ghj", "GhJ", "Ghk", "GhK", "Ghl", "GhL", "Ghm", "GhM", "Ghn",
                  "GhN", "Ghp", "GhP", "Ghq", "GhQ" },

                new string[]{"Ghr", "GhR", "Ghs", "GhS", "Ght", "GhT", "Ghv", "GhV", "Ghw", "GhW", "Ghx",
                  "GhX", "Ghy", "GhY", "Ghz", "GhZ", "GHg", "GHG", "GHh", "GHH", "GHj", "GHJ", "GHk", "GHK", "GHl", "GHL",
                  "GHm", "GHM", "GHn", "GHN", "GHp", "GHP", "GHq", "GHQ", "GHr", "GHR", "GHs", "GHS", "GHt", "GHT", "GHv",
                  "GHV", "GHw", "GHW", "GHx", "GHX", "GHy", "GHY", "GHz", "GHZ", "Gjg", "GjG", "Gjh", "GjH", "Gjj", "GjJ",
                  "Gjk", "GjK", "Gjl", "GjL", "Gjm", "GjM", "Gjn", "GjN"  },

                new string[]{"Gjp", "GjP", "Gjq", "GjQ", "Gjr", "GjR", "Gjs", "GjS", "Gjt", "GjT", "Gjv",
                  "GjV", "Gjw", "GjW", "Gjx", "GjX", "Gjy", "GjY", "Gjz", "GjZ", "GJg", "GJG", "GJh", "GJH", "GJj", "GJJ", "GJk",
                  "GJK", "GJl", "GJL", "GJm", "GJM", "GJn", "GJN", "GJp", "GJP", "GJq", "GJQ", "GJr", "GJR", "GJs", "GJS", "GJt",
                  "GJT", "GJv", "GJV", "GJw", "GJW", "GJx", "GJX", "GJy", "GJY", "GJz", "GJZ", "Gkg", "GkG", "Gkh", "GkH", "Gkj",
                  "GkJ", "Gkk", "GkK", "Gkl", "GkL"  },

                new string[]{"Gkm", "GkM", "Gkn", "GkN", "Gkp", "GkP", "Gkq", "GkQ", "Gkr", "GkR", "Gks",
                  "GkS", "Gkt", "GkT", "Gkv", "GkV", "Gkw", "GkW", "Gkx", "GkX", "Gky", "GkY", "Gkz", "GkZ", "GKg", "GKG", "GKh",
                  "GKH", "GKj", "GKJ", "GKk", "GKK", "GKl", "GKL", "GKm", "GKM", "GKn", "GKN", "GKp", "GKP", "GKq", "GKQ", "GKr",
                  "GKR", "GKs", "GKS", "GKt", "GKT", "GKv", "GKV", "GKw", "GKW", "GKx", "GKX", "GKy", "GKY", "GKz", "GKZ", "Glg",
                  "GlG", "Glh", "GlH", "Glj", "GlJ" },

                new string[]{"Glk", "GlK", "Gll", "GlL", "Glm", "GlM", "Gln", "GlN", "Glp", "GlP", "Glq", "GlQ", "Glr", "GlR", "Gls",
                  "GlS", "Glt", "GlT", "Glv", "GlV", "Glw", "GlW", "Glx", "GlX", "Gly", "GlY", "Glz", "GlZ", "GLg", "GLG", "GLh",
                  "GLH", "GLj", "GLJ", "GLk", "GLK", "GLl", "GLL", "GLm", "GLM", "GLn", "GLN", "GLp", "GLP", "GLq", "GLQ", "GLr",
                  "GLR", "GLs", "GLS", "GLt", "GLT", "GLv", "GLV", "GLw", "GLW", "GLx", "GLX", "GLy", "GLY", "GLz", "GLZ", "Gmg",
                  "GmG" },

                new string[]{"Gmh", "GmH", "Gmj", "GmJ", "Gmk", "GmK", "Gml", "GmL", "Gmm", "GmM", "Gmn", "GmN", "Gmp", "GmP", "Gmq",
                  "GmQ", "Gmr", "GmR", "Gms", "GmS", "Gmt", "GmT", "Gmv", "GmV", "Gmw", "GmW", "Gmx", "GmX", "Gmy", "GmY", "Gmz",
                  "GmZ", "GMg", "GMG", "GMh", "GMH", "GMj", "GMJ", "GMk", "GMK", "GMl", "GML", "GMm", "GMM", "GMn", "GMN", "GMp",
                  "GMP", "GMq", "GMQ", "GMr", "GMR", "GMs", "GMS", "GMt", "GMT", "GMv", "GMV", "GMw", "GMW", "GMx", "GMX", "GMy",
                  "GMY" },

                new string[]{"GMz", "GMZ", "Gng", "GnG", "Gnh", "GnH", "Gnj", "GnJ", "Gnk", "GnK", "Gnl", "GnL", "Gnm", "GnM", "Gnn",
                  "GnN", "Gnp", "GnP", "Gnq", "GnQ", "Gnr", "GnR", "Gns", "GnS", "Gnt", "GnT", "Gnv", "GnV", "Gnw", "GnW",
                  "Gnx", "GnX", "Gny", "GnY", "Gnz", "GnZ", "GNg", "GNG", "GNh", "GNH", "GNj", "GNJ", "GNk", "GNK", "GNl",
                  "GNL", "GNm", "GNM", "GNn", "GNN", "GNp", "GNP", "GNq", "GNQ", "GNr", "GNR", "GNs", "GNS", "GNt", "GNT",
                  "GNv", "GNV", "GNw", "GNW" },

                new string[]{"GNx", "GNX", "GNy", "GNY", "GNz", "GNZ", "Gpg", "GpG", "Gph", "GpH", "Gpj",
                  "GpJ", "Gpk", "GpK", "Gpl", "GpL", "Gpm", "GpM", "Gpn", "GpN", "Gpp", "GpP", "Gpq", "GpQ", "Gpr", "GpR", "Gps",
                  "GpS", "Gpt", "GpT", "Gpv", "GpV", "Gpw", "GpW", "Gpx", "GpX", "Gpy", "GpY", "Gpz", "GpZ", "GPg", "GPG", "GPh",
                  "GPH", "GPj", "GPJ", "GPk", "GPK", "GPl", "GPL", "GPm", "GPM", "GPn", "GPN", "GPp", "GPP", "GPq", "GPQ", "GPr",
                  "GPR", "GPs", "GPS", "GPt", "GPT" },

                new string[]{"GPv", "GPV", "GPw", "GPW", "GPx", "GPX", "GPy", "GPY", "GPz", "GPZ", "Gqg",
                  "GqG", "Gqh", "GqH", "Gqj", "GqJ", "Gqk", "GqK", "Gql", "GqL", "Gqm", "GqM", "Gqn", "GqN", "Gqp", "GqP",
                  "Gqq", "GqQ", "Gqr", "GqR", "Gqs", "GqS", "Gqt", "GqT", "Gqv", "GqV", "Gqw", "GqW", "Gqx", "GqX", "Gqy",
                  "GqY", "Gqz", "GqZ", "GQg", "GQG", "GQh", "GQH", "GQj", "GQJ", "GQk", "GQK", "GQl", "GQL", "GQm", "GQM",
                  "GQn", "GQN", "GQp", "GQP", "GQq", "GQQ", "GQr", "GQR" },

                new string[]{"GQs", "GQS", "GQt", "GQT", "GQv", "GQV", "GQw", "GQW", "GQx", "GQX", "GQy",
                  "GQY", "GQz", "GQZ", "Grg", "GrG", "Grh", "GrH", "Grj", "GrJ", "Grk", "GrK", "Grl", "GrL", "Grm", "GrM", "Grn",
                  "GrN", "Grp", "GrP", "Grq", "GrQ", "Grr", "GrR", "Grs", "GrS", "Grt", "GrT", "Grv", "GrV", "Grw", "GrW", "Grx",
                  "GrX", "Gry", "GrY", "Grz", "GrZ", "GRg", "GRG", "GRh", "GRH", "GRj", "GRJ", "GRk", "GRK", "GRl", "GRL", "GRm",
                  "GRM", "GRn", "GRN", "GRp", "GRP" },

                new string[]{"GRq", "GRQ", "GRr", "GRR", "GRs", "GRS", "GRt", "GRT", "GRv", "GRV", "GRw",
                  "GRW", "GRx", "GRX", "GRy", "GRY", "GRz", "GRZ", "Gsg", "GsG", "Gsh", "GsH", "Gsj",
                  "GsJ", "Gsk", "GsK", "Gsl", "GsL", "Gsm", "GsM", "Gsn", "GsN", "Gsp", "GsP", "Gsq", "GsQ", "Gsr", "GsR", "Gss",
                  "GsS", "Gst", "GsT", "Gsv", "GsV", "Gsw", "GsW", "Gsx", "GsX", "Gsy", "GsY", "Gsz", "GsZ", "GSg", "GSG", "GSh",
                  "GSH", "GSj", "GSJ", "GSk", "GSK", "GSl", "GSL", "GSm", "GSM" },

                new string[]{"GSn", "GSN", "GSp", "GSP", "GSq", "GSQ", "GSr", "GSR", "GSs", "GSS", "GSt",
                  "GST", "GSv", "GSV", "GSw", "GSW", "GSx", "GSX", "GSy", "GSY", "GSz", "GSZ", "Gtg", "GtG", "Gth", "GtH", "Gtj",
                  "GtJ", "Gtk", "GtK", "Gtl", "GtL", "Gtm", "GtM", "Gtn", "GtN", "Gtp", "GtP", "Gtq", "GtQ", "Gtr", "GtR", "Gts",
                  "GtS", "Gtt", "GtT", "Gtv", "GtV", "Gtw", "GtW", "Gtx", "GtX", "Gty", "GtY", "Gtz", "GtZ", "GTg", "GTG", "GTh",
                  "GTH", "GTj", "GTJ", "GTk", "GTK" },

                new string[]{"GTl", "GTL", "GTm", "GTM", "GTn", "GTN", "GTp", "GTP", "GTq", "GTQ", "GTr",
                  "GTR", "GTs", "GTS", "GTt", "GTT", "GTv", "GTV", "GTw", "GTW", "GTx", "GTX", "GTy", "GTY", "GTz", "GTZ", "Gvg",
                  "GvG", "Gvh", "GvH", "Gvj", "GvJ", "Gvk", "GvK", "Gvl", "GvL", "Gvm", "GvM", "Gvn", "GvN", "Gvp", "GvP", "Gvq",
                  "GvQ", "Gvr", "GvR", "Gvs", "GvS", "Gvt", "GvT", "Gvv", "GvV", "Gvw", "GvW", "Gvx", "GvX", "Gvy", "GvY", "Gvz",
                  "GvZ", "GVg", "GVG", "GVh", "GVH" },

                new string[]{"GVj", "GVJ", "GVk", "GVK", "GVl", "GVL", "GVm", "GVM", "GVn", "GVN", "GVp",
                  "GVP", "GVq", "GVQ", "GVr", "GVR", "GVs", "GVS", "GVt", "GVT", "GVv", "GVV", "GVw", "GVW", "GVx", "GVX", "GVy",
                  "GVY", "GVz", "GVZ", "Gwg", "GwG", "Gwh", "GwH", "Gwj", "GwJ", "Gwk", "GwK", "Gwl", "GwL", "Gwm", "GwM", "Gwn",
                  "GwN", "Gwp", "GwP", "Gwq", "GwQ", "Gwr", "GwR", "Gws", "GwS", "Gwt", "GwT", "Gwv", "GwV", "Gww", "GwW", "Gwx",
                  "GwX", "Gwy", "GwY", "Gwz", "GwZ" },

                new string[]{"GWg", "GWG", "GWh", "GWH", "GWj", "GWJ", "GWk", "GWK", "GWl", "GWL", "GWm",
                  "GWM", "GWn", "GWN", "GWp", "GWP", "GWq", "GWQ", "GWr", "GWR", "GWs", "GWS", "GWt", "GWT", "GWv", "GWV", "GWw",
                  "GWW", "GWx", "GWX", "GWy", "GWY", "GWz", "GWZ", "Gxg", "GxG", "Gxh", "GxH", "Gxj", "GxJ", "Gxk", "GxK", "Gxl",
                  "GxL", "Gxm", "GxM", "Gxn", "GxN", "Gxp", "GxP", "Gxq", "GxQ", "Gxr", "GxR", "Gxs", "GxS", "Gxt", "GxT", "Gxv",
                  "GxV", "Gxw", "GxW", "Gxx", "GxX" },

                new string[]{"Gxy", "GxY", "Gxz", "GxZ", "GXg", "GXG", "GXh", "GXH", "GXj", "GXJ", "GXk",
                  "GXK", "GXl", "GXL", "GXm", "GXM", "GXn", "GXN", "GXp", "GXP", "GXq", "GXQ", "GXr", "GXR", "GXs", "GXS",
                  "GXt", "GXT", "GXv", "GXV", "GXw", "GXW", "GXx", "GXX", "GXy", "GXY", "GXz", "GXZ", "Gyg", "GyG", "Gyh", "GyH",
                  "Gyj", "GyJ", "Gyk", "GyK", "Gyl", "GyL", "Gym", "GyM", "Gyn", "GyN", "Gyp", "GyP", "Gyq", "GyQ", "Gyr", "GyR",
                  "Gys", "GyS", "Gyt", "GyT", "Gyv", "GyV" },

                new string[]{"Gyw", "GyW", "Gyx", "GyX", "Gyy", "GyY", "Gyz", "GyZ", "GYg", "GYG", "GYh",
                  "GYH", "GYj", "GYJ", "GYk", "GYK", "GYl", "GYL", "GYm", "GYM", "GYn", "GYN", "GYp", "GYP", "GYq", "GYQ",
                  "GYr", "GYR", "GYs", "GYS", "GYt", "GYT", "GYv", "GYV", "GYw", "GYW", "GYx", "GYX", "GYy", "GYY", "GYz", "GYZ",
                  "Gzg", "GzG", "Gzh", "GzH", "Gzj", "GzJ", "Gzk", "GzK", "Gzl", "GzL", "Gzm", "GzM", "Gzn", "GzN", "Gzp", "GzP",
                  "Gzq", "GzQ", "Gzr", "GzR", "Gzs", "GzS" },

                new string[]{"Gzt", "GzT", "Gzv", "GzV", "Gzw", "GzW", "Gzx", "GzX", "Gzy", "GzY", "Gzz",
                  "GzZ", "GZg", "GZG", "GZh", "GZH", "GZj", "GZJ", "GZk", "GZK", "GZl", "GZL", "GZm", "GZM", "GZn", "GZN", "GZp",
                  "GZP", "GZq", "GZQ", "GZr", "GZR", "GZs", "GZS", "GZt", "GZT", "GZv", "GZV", "GZw", "GZW", "GZx", "GZX", "GZy",
                  "GZY", "GZz", "GZZ", "hgg", "hgG", "hgh", "hgH", "hgj", "hgJ", "hgk", "hgK", "hgl", "hgL", "hgm", "hgM", "hgn",
                  "hgN", "hgp", "hgP", "hgq", "hgQ" },

                new string[]{"hgr", "hgR", "hgs", "hgS", "hgt", "hgT", "hgv", "hgV", "hgw", "hgW", "hgx",
                  "hgX", "hgy", "hgY", "hgz", "hgZ", "hGg", "hGG", "hGh", "hGH", "hGj", "hGJ", "hGk", "hGK", "hGl", "hGL", "hGm",
                  "hGM", "hGn", "hGN", "hGp", "hGP", "hGq", "hGQ", "hGr", "hGR", "hGs", "hGS", "hGt", "hGT", "hGv", "hGV", "hGw",
                  "hGW", "hGx", "hGX", "hGy", "hGY", "hGz", "hGZ", "hhg", "hhG", "hhh", "hhH", "hhj", "hhJ", "hhk", "hhK", "hhl",
                  "hhL", "hhm", "hhM", "hhn", "hhN" },

                new string[]{"hhp", "hhP", "hhq", "hhQ", "hhr", "hhR", "hhs", "hhS", "hht", "hhT", "hhv",
                  "hhV", "hhw", "hhW", "hhx", "hhX", "hhy", "hhY", "hhz", "hhZ", "hHg", "hHG", "hHh", "hHH", "hHj", "hHJ", "hHk",
                  "hHK", "hHl", "hHL", "hHm", "hHM", "hHn", "hHN", "hHp", "hHP", "hHq", "hHQ", "hHr", "hHR", "hHs", "hHS", "hHt",
                  "hHT", "hHv", "hHV", "hHw", "hHW", "hHx", "hHX", "hHy", "hHY", "hHz", "hHZ", "hjg", "hjG", "hjh", "hjH", "hjj",
                  "hjJ", "hjk", "hjK", "hjl", "hjL" },

                new string[]{"hjm", "hjM", "hjn", "hjN", "hjp", "hjP", "hjq", "hjQ", "hjr", "hjR", "hjs",
                  "hjS", "hjt", "hjT", "hjv", "hjV", "hjw", "hjW", "hjx", "hjX", "hjy", "hjY", "hjz", "hjZ", "hJg", "hJG", "hJh",
                  "hJH", "hJj", "hJJ", "hJk", "hJK", "hJl", "hJL", "hJm", "hJM", "hJn", "hJN", "hJp", "hJP", "hJq", "hJQ", "hJr",
                  "hJR", "hJs", "hJS", "hJt", "hJT", "hJv", "hJV", "hJw", "hJW", "hJx", "hJX", "hJy", "hJY", "hJz", "hJZ", "hkg",
                  "hkG", "hkh", "hkH", "hkj", "hkJ" },

                new string[]{"hkk", "hkK", "hkl", "hkL", "hkm", "hkM", "hkn", "hkN", "hkp", "hkP", "hkq",
                  "hkQ", "hkr", "hkR", "hks", "hkS", "hkt", "hkT", "hkv", "hkV", "hkw", "hkW", "hkx", "hkX", "hky", "hkY", "hkz",
                  "hkZ", "hKg", "hKG", "hKh", "hKH", "hKj", "hKJ", "hKk", "hKK", "hKl", "hKL", "hKm", "hKM", "hKn", "hKN", "hKp",
                  "hKP", "hKq", "hKQ", "hKr", "hKR", "hKs", "hKS", "hKt", "hKT", "hKv", "hKV", "hKw", "hKW", "hKx", "hKX", "hKy",
                  "hKY", "hKz", "hKZ", "hlg", "hlG" },

                new string[]{"hlh", "hlH", "hlj", "hlJ", "hlk", "hlK", "hll", "hlL", "hlm", "hlM", "hln",
                  "hlN", "hlp", "hlP", "hlq", "hlQ", "hlr", "hlR", "hls", "hlS", "hlt", "hlT", "hlv", "hlV", "hlw", "hlW", "hlx",
                  "hlX", "hly", "hlY", "hlz", "hlZ", "hLg", "hLG", "hLh", "hLH", "hLj", "hLJ", "hLk", "hLK", "hLl", "hLL", "hLm",
                  "hLM", "hLn", "hLN", "hLp", "hLP", "hLq", "hLQ", "hLr", "hLR", "hLs", "hLS", "hLt", "hLT", "hLv", "hLV", "hLw",
                  "hLW", "hLx", "hLX", "hLy", "hLY" },

                new string[]{"hLz", "hLZ", "hmg", "hmG", "hmh", "hmH", "hmj", "hmJ", "hmk", "hmK", "hml",
                  "hmL", "hmm", "hmM", "hmn", "hmN", "hmp", "hmP", "hmq", "hmQ", "hmr", "hmR", "hms", "hmS", "hmt", "hmT", "hmv",
                  "hmV", "hmw", "hmW", "hmx", "hmX", "hmy", "hmY", "hmz", "hmZ", "hMg", "hMG", "hMh", "hMH", "hMj", "hMJ", "hMk",
                  "hMK", "hMl", "hML", "hMm", "hMM", "hMn", "hMN", "hMp", "hMP", "hMq", "hMQ", "hMr", "hMR", "hMs", "hMS", "hMt",
                  "hMT", "hMv", "hMV", "hMw", "hMW" },

                new string[]{"hMx", "hMX", "hMy", "hMY", "hMz", "hMZ", "hng", "hnG", "hnh", "hnH", "hnj",
                  "hnJ", "hnk", "hnK", "hnl", "hnL", "hnm", "hnM", "hnn", "hnN", "hnp", "hnP", "hnq", "hnQ", "hnr", "hnR", "hns",
                  "hnS", "hnt", "hnT", "hnv", "hnV", "hnw", "hnW", "hnx", "hnX", "hny", "hnY", "hnz", "hnZ", "hNg", "hNG", "hNh",
                  "hNH", "hNj", "hNJ", "hNk", "hNK", "hNl", "hNL", "hNm", "hNM", "hNn", "hNN", "hNp", "hNP", "hNq", "hNQ", "hNr",
                  "hNR", "hNs", "hNS", "hNt", "hNT" },

                new string[]{"hNv", "hNV", "hNw", "hNW", "hNx", "hNX", "hNy", "hNY", "hNz", "hNZ", "hpg",
                  "hpG", "hph", "hpH", "hpj", "hpJ", "hpk", "hpK", "hpl", "hpL", "hpm", "hpM", "hpn", "hpN", "hpp", "hpP", "hpq",
                  "hpQ", "hpr", "hpR", "hps", "hpS", "hpt", "hpT", "hpv", "hpV", "hpw", "hpW", "hpx", "hpX", "hpy", "hpY", "hpz",
                  "hpZ", "hPg", "hPG", "hPh", "hPH", "hPj", "hPJ", "hPk", "hPK", "hPl", "hPL", "hPm", "hPM", "hPn", "hPN", "hPp",
                  "hPP", "hPq", "hPQ", "hPr", "hPR" },

                new string[]{"hPs", "hPS", "hPt", "hPT", "hPv", "hPV", "hPw", "hPW", "hPx", "hPX", "hPy",
                  "hPY", "hPz", "hPZ", "hqg", "hqG", "hqh", "hqH", "hqj", "hqJ", "hqk", "hqK", "hql", "hqL", "hqm", "hqM", "hqn",
                  "hqN", "hqp", "hqP", "hqq", "hqQ", "hqr", "hqR", "hqs", "hqS", "hqt", "hqT", "hqv", "hqV", "hqw", "hqW", "hqx",
                  "hqX", "hqy", "hqY", "hqz", "hqZ", "hQg", "hQG", "hQh", "hQH", "hQj", "hQJ", "hQk", "hQK", "hQl", "hQL", "hQm",
                  "hQM", "hQn", "hQN", "hQp", "hQP" },

                new string[]{"hQq", "hQQ", "hQr", "hQR", "hQs", "hQS", "hQt", "hQT", "hQv", "hQV", "hQw",
                  "hQW", "hQx", "hQX", "hQy", "hQY", "hQz", "hQZ", "hrg", "hrG", "hrh", "hrH", "hrj", "hrJ", "hrk", "hrK", "hrl",
                  "hrL", "hrm", "hrM", "hrn", "hrN", "hrp", "hrP", "hrq", "hrQ", "hrr", "hrR", "hrs", "hrS", "hrt", "hrT", "hrv",
                  "hrV", "hrw", "hrW", "hrx", "hrX", "hry", "hrY", "hrz", "hrZ", "hRg", "hRG", "hRh", "hRH", "hRj", "hRJ", "hRk",
                  "hRK", "hRl", "hRL", "hRm", "hRM" },

                new string[]{"hRn", "hRN", "hRp", "hRP", "hRq", "hRQ", "hRr", "hRR", "hRs", "hRS", "hRt",
                  "hRT", "hRv", "hRV", "hRw", "hRW", "hRx", "hRX", "hRy", "hRY", "hRz", "hRZ", "hsg", "hsG", "hsh", "hsH", "hsj",
                  "hsJ", "hsk", "hsK", "hsl", "hsL", "hsm", "hsM", "hsn", "hsN", "hsp", "hsP", "hsq", "hsQ", "hsr", "hsR", "hss",
                  "hsS", "hst", "hsT", "hsv", "hsV", "hsw", "hsW", "hsx", "hsX", "hsy", "hsY", "hsz", "hsZ", "hSg", "hSG", "hSh",
                  "hSH", "hSj", "hSJ", "hSk", "hSK" },

                new string[]{"hSl", "hSL", "hSm", "hSM", "hSn", "hSN", "hSp", "hSP", "hSq", "hSQ", "hSr",
                  "hSR", "hSs", "hSS", "hSt", "hST", "hSv", "hSV", "hSw", "hSW", "hSx", "hSX", "hSy", "hSY", "hSz", "hSZ", "htg",
                  "htG", "hth", "htH", "htj", "htJ", "htk", "htK", "htl", "htL", "htm", "htM", "htn", "htN", "htp", "htP", "htq",
                  "htQ", "htr", "htR", "hts", "htS", "htt", "htT", "htv", "htV", "htw", "htW", "htx", "htX", "hty", "htY", "htz",
                  "htZ", "hTg", "hTG", "hTh", "hTH" },

                new string[]{"hTj", "hTJ", "hTk", "hTK", "hTl", "hTL", "hTm", "hTM", "hTn", "hTN", "hTp",
                  "hTP", "hTq", "hTQ", "hTr", "hTR", "hTs", "hTS", "hTt", "hTT", "hTv", "hTV", "hTw", "hTW", "hTx", "hTX", "hTy",
                  "hTY", "hTz", "hTZ", "hvg", "hvG", "hvh", "hvH", "hvj", "hvJ", "hvk", "hvK", "hvl", "hvL", "hvm", "hvM", "hvn",
                  "hvN", "hvp", "hvP", "hvq", "hvQ", "hvr", "hvR", "hvs", "hvS", "hvt", "hvT", "hvv", "hvV", "hvw", "hvW", "hvx",
                  "hvX", "hvy", "hvY", "hvz", "hvZ" },

                new string[]{"hVg", "hVG", "hVh", "hVH", "hVj", "hVJ", "hVk", "hVK", "hVl", "hVL", "hVm",
                  "hVM", "hVn", "hVN", "hVp", "hVP", "hVq", "hVQ", "hVr", "hVR", "hVs", "hVS", "hVt", "hVT", "hVv", "hVV", "hVw",
                  "hVW", "hVx", "hVX", "hVy", "hVY", "hVz", "hVZ", "hwg", "hwG", "hwh", "hwH", "hwj", "hwJ", "hwk", "hwK", "hwl",
                  "hwL", "hwm", "hwM", "hwn", "hwN", "hwp", "hwP", "hwq", "hwQ", "hwr", "hwR", "hws", "hwS", "hwt", "hwT", "hwv",
                  "hwV", "hww", "hwW", "hwx", "hwX" },

                new string[]{"hwy", "hwY", "hwz", "hwZ", "hWg", "hWG", "hWh", "hWH", "hWj", "hWJ", "hWk",
                  "hWK", "hWl", "hWL", "hWm", "hWM", "hWn", "hWN", "hWp", "hWP", "hWq", "hWQ", "hWr", "hWR", "hWs", "hWS", "hWt",
                  "hWT", "hWv", "hWV", "hWw", "hWW", "hWx", "hWX", "hWy", "hWY", "hWz", "hWZ", "hxg", "hxG", "hxh", "hxH", "hxj",
                  "hxJ", "hxk", "hxK", "hxl", "hxL", "hxm", "hxM", "hxn", "hxN", "hxp", "hxP", "hxq", "hxQ", "hxr", "hxR", "hxs",
                  "hxS", "hxt", "hxT", "hxv", "hxV" },

                new string[]{"hxw", "hxW", "hxx", "hxX", "hxy", "hxY", "hxz", "hxZ", "hXg", "hXG", "hXh",
                  "hXH", "hXj", "hXJ", "hXk", "hXK", "hXl", "hXL", "hXm", "hXM", "hXn", "hXN", "hXp", "hXP", "hXq", "hXQ", "hXr",
                  "hXR", "hXs", "hXS", "hXt", "hXT", "hXv", "hXV", "hXw", "hXW", "hXx", "hXX", "hXy", "hXY", "hXz", "hXZ", "hyg",
                  "hyG", "hyh", "hyH", "hyj", "hyJ", "hyk", "hyK", "hyl", "hyL", "hym", "hyM", "hyn", "hyN", "hyp", "hyP", "hyq",
                  "hyQ", "hyr", "hyR", "hys", "hyS" },

                new string[]{"hyt", "hyT", "hyv", "hyV", "hyw", "hyW", "hyx", "hyX", "hyy", "hyY", "hyz",
                  "hyZ", "hYg", "hYG", "hYh", "hYH", "hYj", "hYJ", "hYk", "hYK", "hYl", "hYL", "hYm", "hYM", "hYn", "hYN",
                  "hYp", "hYP", "hYq", "hYQ", "hYr", "hYR", "hYs", "hYS", "hYt", "hYT", "hYv", "hYV", "hYw", "hYW", "hYx",
                  "hYX", "hYy", "hYY", "hYz", "hYZ", "hzg", "hzG", "hzh", "hzH", "hzj", "hzJ", "hzk", "hzK", "hzl", "hzL", "hzm",
                  "hzM", "hzn", "hzN", "hzp", "hzP", "hzq", "hzQ" },

                new string[]{"hzr", "hzR", "hzs", "hzS", "hzt", "hzT", "hzv", "hzV", "hzw", "hzW", "hzx",
                  "hzX", "hzy", "hzY", "hzz", "hzZ", "hZg", "hZG", "hZh", "hZH", "hZj", "hZJ", "hZk", "hZK", "hZl", "hZL", "hZm",
                  "hZM", "hZn", "hZN", "hZp", "hZP", "hZq", "hZQ", "hZr", "hZR", "hZs", "hZS", "hZt", "hZT", "hZv", "hZV", "hZw",
                  "hZW", "hZx", "hZX", "hZy", "hZY", "hZz", "hZZ", "Hgg", "HgG", "Hgh", "HgH", "Hgj", "HgJ", "Hgk", "HgK", "Hgl",
                  "HgL", "Hgm", "HgM", "Hgn", "HgN" },

                new string[]{"Hgp", "HgP", "Hgq", "HgQ", "Hgr", "HgR", "Hgs", "HgS", "Hgt", "HgT", "Hgv",
                  "HgV", "Hgw", "HgW", "Hgx", "HgX", "Hgy", "HgY", "Hgz", "HgZ", "HGg", "HGG", "HGh", "HGH", "HGj", "HGJ", "HGk",
                  "HGK", "HGl", "HGL", "HGm", "HGM", "HGn", "HGN", "HGp", "HGP", "HGq", "HGQ", "HGr", "HGR", "HGs", "HGS", "HGt",
                  "HGT", "HGv", "HGV", "HGw", "HGW", "HGx", "HGX", "HGy", "HGY", "HGz", "HGZ", "Hhg", "HhG", "Hhh", "HhH", "Hhj",
                  "HhJ", "Hhk", "HhK", "Hhl", "HhL" },

                new string[]{"Hhm", "HhM", "Hhn", "HhN", "Hhp", "HhP", "Hhq", "HhQ", "Hhr", "HhR", "Hhs",
                  "HhS", "Hht", "HhT", "Hhv", "HhV", "Hhw", "HhW", "Hhx", "HhX", "Hhy", "HhY", "Hhz", "HhZ", "HHg", "HHG", "HHh",
                  "HHH", "HHj", "HHJ", "HHk", "HHK", "HHl", "HHL", "HHm", "HHM", "HHn", "HHN", "HHp", "HHP", "HHq", "HHQ", "HHr",
                  "HHR", "HHs", "HHS", "HHt", "HHT", "HHv", "HHV", "HHw", "HHW", "HHx", "HHX", "HHy", "HHY", "HHz", "HHZ", "Hjg",
                  "HjG", "Hjh", "HjH", "Hjj", "HjJ" },

                new string[]{"Hjk", "HjK", "Hjl", "HjL", "Hjm", "HjM", "Hjn", "HjN", "Hjp", "HjP", "Hjq",
                  "HjQ", "Hjr", "HjR", "Hjs", "HjS", "Hjt", "HjT", "Hjv", "HjV", "Hjw", "HjW", "Hjx", "HjX", "Hjy", "HjY", "Hjz",
                  "HjZ", "HJg", "HJG", "HJh", "HJH", "HJj", "HJJ", "HJk", "HJK", "HJl", "HJL", "HJm", "HJM", "HJn", "HJN", "HJp",
                  "HJP", "HJq", "HJQ", "HJr", "HJR", "HJs", "HJS", "HJt", "HJT", "HJv", "HJV", "HJw", "HJW", "HJx", "HJX", "HJy",
                  "HJY", "HJz", "HJZ", "Hkg", "HkG" },

                new string[]{"Hkh", "HkH", "Hkj", "HkJ", "Hkk", "HkK", "Hkl", "HkL", "Hkm", "HkM", "Hkn",
                  "HkN", "Hkp", "HkP", "Hkq", "HkQ", "Hkr", "HkR", "Hks", "HkS", "Hkt", "HkT", "Hkv", "HkV", "Hkw", "HkW", "Hkx",
                  "HkX", "Hky", "HkY", "Hkz", "HkZ", "HKg", "HKG", "HKh", "HKH", "HKj", "HKJ", "HKk", "HKK", "HKl", "HKL", "HKm",
                  "HKM", "HKn", "HKN", "HKp", "HKP", "HKq", "HKQ", "HKr", "HKR", "HKs", "HKS", "HKt", "HKT", "HKv", "HKV", "HKw",
                  "HKW", "HKx", "HKX", "HKy", "HKY" },

                new string[]{"HKz", "HKZ", "Hlg", "HlG", "Hlh", "HlH", "Hlj", "HlJ", "Hlk", "HlK", "Hll",
                  "HlL", "Hlm", "HlM", "Hln", "HlN", "Hlp", "HlP", "Hlq", "HlQ", "Hlr", "HlR", "Hls", "HlS", "Hlt", "HlT", "Hlv",
                  "HlV", "Hlw", "HlW", "Hlx", "HlX", "Hly", "HlY", "Hlz", "HlZ", "HLg", "HLG", "HLh", "HLH", "HLj", "HLJ", "HLk",
                  "HLK", "HLl", "HLL", "HLm", "HLM", "HLn", "HLN", "HLp", "HLP", "HLq", "HLQ", "HLr", "HLR", "HLs", "HLS", "HLt",
                  "HLT", "HLv", "HLV", "HLw", "HLW" },

                new string[]{"HLx", "HLX", "HLy", "HLY", "HLz", "HLZ", "Hmg", "HmG", "Hmh", "HmH", "Hmj",
                  "HmJ", "Hmk", "HmK", "Hml", "HmL", "Hmm", "HmM", "Hmn", "HmN", "Hmp", "HmP", "Hmq", "HmQ", "Hmr", "HmR", "Hms",
                  "HmS", "Hmt", "HmT", "Hmv", "HmV", "Hmw", "HmW", "Hmx", "HmX", "Hmy", "HmY", "Hmz", "HmZ", "HMg", "HMG", "HMh",
                  "HMH", "HMj", "HMJ", "HMk", "HMK", "HMl", "HML", "HMm", "HMM", "HMn", "HMN", "HMp", "HMP", "HMq", "HMQ", "HMr",
                  "HMR", "HMs", "HMS", "HMt", "HMT" },

                new string[]{"HMv", "HMV", "HMw", "HMW", "HMx", "HMX", "HMy", "HMY", "HMz", "HMZ", "Hng",
                  "HnG", "Hnh", "HnH", "Hnj", "HnJ", "Hnk", "HnK", "Hnl", "HnL", "Hnm", "HnM", "Hnn", "HnN", "Hnp", "HnP", "Hnq",
                  "HnQ", "Hnr", "HnR", "Hns", "HnS", "Hnt", "HnT", "Hnv", "HnV", "Hnw", "HnW", "Hnx", "HnX", "Hny", "HnY", "Hnz",
                  "HnZ", "HNg", "HNG", "HNh", "HNH", "HNj", "HNJ", "HNk", "HNK", "HNl", "HNL", "HNm", "HNM", "HNn", "HNN", "HNp",
                  "HNP", "HNq", "HNQ", "HNr", "HNR" },

                new string[]{"HNs", "HNS", "HNt", "HNT", "HNv", "HNV", "HNw", "HNW", "HNx", "HNX", "HNy",
                  "HNY", "HNz", "HNZ", "Hpg", "HpG", "Hph", "HpH", "Hpj", "HpJ", "Hpk", "HpK", "Hpl", "HpL", "Hpm", "HpM", "Hpn",
                  "HpN", "Hpp", "HpP", "Hpq", "HpQ", "Hpr", "HpR", "Hps", "HpS", "Hpt", "HpT", "Hpv", "HpV", "Hpw", "HpW", "Hpx",
                  "HpX", "Hpy", "HpY", "Hpz", "HpZ", "HPg", "HPG", "HPh", "HPH", "HPj", "HPJ", "HPk", "HPK", "HPl", "HPL", "HPm",
                  "HPM", "HPn", "HPN", "HPp", "HPP" },

                new string[]{"HPq", "HPQ", "HPr", "HPR", "HPs", "HPS", "HPt", "HPT", "HPv", "HPV", "HPw",
                  "HPW", "HPx", "HPX", "HPy", "HPY", "HPz", "HPZ", "Hqg", "HqG", "Hqh", "HqH", "Hqj", "HqJ", "Hqk", "HqK", "Hql",
                  "HqL", "Hqm", "HqM", "Hqn", "HqN", "Hqp", "HqP", "Hqq", "HqQ", "Hqr", "HqR", "Hqs", "HqS", "Hqt", "HqT", "Hqv",
                  "HqV", "Hqw", "HqW", "Hqx", "HqX", "Hqy", "HqY", "Hqz", "HqZ", "HQg", "HQG", "HQh", "HQH", "HQj", "HQJ", "HQk",
                  "HQK", "HQl", "HQL", "HQm", "HQM" },

                new string[]{"HQn", "HQN", "HQp", "HQP", "HQq", "HQQ", "HQr", "HQR", "HQs", "HQS", "HQt",
                  "HQT", "HQv", "HQV", "HQw", "HQW", "HQx", "HQX", "HQy", "HQY", "HQz", "HQZ", "Hrg", "HrG", "Hrh", "HrH", "Hrj",
                  "HrJ", "Hrk", "HrK", "Hrl", "HrL", "Hrm", "HrM", "Hrn", "HrN", "Hrp", "HrP", "Hrq", "HrQ", "Hrr", "HrR", "Hrs",
                  "HrS", "Hrt", "HrT", "Hrv", "HrV", "Hrw", "HrW", "Hrx", "HrX", "Hry", "HrY", "Hrz", "HrZ", "HRg", "HRG", "HRh",
                  "HRH", "HRj", "HRJ", "HRk", "HRK" },

                new string[]{"HRl", "HRL", "HRm", "HRM", "HRn", "HRN", "HRp", "HRP", "HRq", "HRQ", "HRr",
                  "HRR", "HRs", "HRS", "HRt", "HRT", "HRv", "HRV", "HRw", "HRW", "HRx", "HRX", "HRy", "HRY", "HRz", "HRZ", "Hsg",
                  "HsG", "Hsh", "HsH", "Hsj", "HsJ", "Hsk", "HsK", "Hsl", "HsL", "Hsm", "HsM", "Hsn", "HsN", "Hsp", "HsP", "Hsq",
                  "HsQ", "Hsr", "HsR", "Hss", "HsS", "Hst", "HsT", "Hsv", "HsV", "Hsw", "HsW", "Hsx", "HsX", "Hsy", "HsY", "Hsz",
                  "HsZ", "HSg", "HSG", "HSh", "HSH" },

                new string[]{"HSj", "HSJ", "HSk", "HSK", "HSl", "HSL", "HSm", "HSM", "HSn", "HSN", "HSp",
                  "HSP", "HSq", "HSQ", "HSr", "HSR", "HSs", "HSS", "HSt", "HST", "HSv", "HSV", "HSw", "HSW", "HSx", "HSX", "HSy",
                  "HSY", "HSz", "HSZ", "Htg", "HtG", "Hth", "HtH", "Htj", "HtJ", "Htk", "HtK", "Htl", "HtL", "Htm", "HtM", "Htn",
                  "HtN", "Htp", "HtP", "Htq", "HtQ", "Htr", "HtR", "Hts", "HtS", "Htt", "HtT", "Htv", "HtV", "Htw", "HtW", "Htx",
                  "HtX", "Hty", "HtY", "Htz", "HtZ" },

                new string[]{"HTg", "HTG", "HTh", "HTH", "HTj", "HTJ", "HTk", "HTK", "HTl", "HTL", "HTm",
                  "HTM", "HTn", "HTN", "HTp", "HTP", "HTq", "HTQ", "HTr", "HTR", "HTs", "HTS", "HTt", "HTT", "HTv", "HTV", "HTw",
                  "HTW", "HTx", "HTX", "HTy", "HTY", "HTz", "HTZ", "Hvg", "HvG", "Hvh", "HvH", "Hvj", "HvJ", "Hvk", "HvK", "Hvl",
                  "HvL", "Hvm", "HvM", "Hvn", "HvN", "Hvp", "HvP", "Hvq", "HvQ", "Hvr", "HvR", "Hvs", "HvS", "Hvt", "HvT", "Hvv",
                  "HvV", "Hvw", "HvW", "Hvx", "HvX" },

                new string[]{"Hvy", "HvY", "Hvz", "HvZ", "HVg", "HVG", "HVh", "HVH", "HVj", "HVJ", "HVk",
                  "HVK", "HVl", "HVL", "HVm", "HVM", "HVn", "HVN", "HVp", "HVP", "HVq", "HVQ", "HVr", "HVR", "HVs", "HVS",
                  "HVt", "HVT", "HVv", "HVV", "HVw", "HVW", "HVx", "HVX", "HVy", "HVY", "HVz", "HVZ", "Hwg", "HwG", "Hwh", "HwH",
                  "Hwj", "HwJ", "Hwk", "HwK", "Hwl", "HwL", "Hwm", "HwM", "Hwn", "HwN", "Hwp", "HwP", "Hwq", "HwQ", "Hwr", "HwR",
                  "Hws", "HwS", "Hwt", "HwT", "Hwv", "HwV" },

                new string[]{"Hww", "HwW", "Hwx", "HwX", "Hwy", "HwY", "Hwz", "HwZ", "HWg", "HWG", "HWh",
                  "HWH", "HWj", "HWJ", "HWk", "HWK", "HWl", "HWL", "HWm", "HWM", "HWn", "HWN", "HWp", "HWP", "HWq", "HWQ",
                  "HWr", "HWR", "HWs", "HWS", "HWt", "HWT", "HWv", "HWV", "HWw", "HWW", "HWx", "HWX", "HWy", "HWY", "HWz", "HWZ",
                  "Hxg", "HxG", "Hxh", "HxH", "Hxj", "HxJ", "Hxk", "HxK", "Hxl", "HxL", "Hxm", "HxM", "Hxn", "HxN", "Hxp", "HxP",
                  "Hxq", "HxQ", "Hxr", "HxR", "Hxs", "HxS" },

                new string[]{"Hxt", "HxT", "Hxv", "HxV", "Hxw", "HxW", "Hxx", "HxX", "Hxy", "HxY", "Hxz",
                  "HxZ", "HXg", "HXG", "HXh", "HXH", "HXj", "HXJ", "HXk", "HXK", "HXl", "HXL", "HXm", "HXM", "HXn", "HXN", "HXp",
                  "HXP", "HXq", "HXQ", "HXr", "HXR", "HXs", "HXS", "HXt", "HXT", "HXv", "HXV", "HXw", "HXW", "HXx", "HXX", "HXy",
                  "HXY", "HXz", "HXZ", "Hyg", "HyG", "Hyh", "HyH", "Hyj", "HyJ", "Hyk", "HyK", "Hyl", "HyL", "Hym", "HyM", "Hyn",
                  "HyN", "Hyp", "HyP", "Hyq", "HyQ" },

                new string[]{"Hyr", "HyR", "Hys", "HyS", "Hyt", "HyT", "Hyv", "HyV", "Hyw", "HyW", "Hyx",
                  "HyX", "Hyy", "HyY", "Hyz", "HyZ", "HYg", "HYG", "HYh", "HYH", "HYj", "HYJ", "HYk", "HYK", "HYl", "HYL", "HYm",
                  "HYM", "HYn", "HYN", "HYp", "HYP", "HYq", "HYQ", "HYr", "HYR", "HYs", "HYS", "HYt", "HYT", "HYv", "HYV", "HYw",
                  "HYW", "HYx", "HYX", "HYy", "HYY", "HYz", "HYZ", "Hzg", "HzG", "Hzh", "HzH", "Hzj", "HzJ", "Hzk", "HzK", "Hzl",
                  "HzL", "Hzm", "HzM", "Hzn", "HzN"  },

                new string[]{"Hzp", "HzP", "Hzq", "HzQ", "Hzr", "HzR", "Hzs", "HzS", "Hzt", "HzT", "Hzv",
                  "HzV", "Hzw", "HzW", "Hzx", "HzX", "Hzy", "HzY", "Hzz", "HzZ", "HZg", "HZG", "HZh", "HZH", "HZj", "HZJ", "HZk",
                  "HZK", "HZl", "HZL", "HZm", "HZM", "HZn", "HZN", "HZp", "HZP", "HZq", "HZQ", "HZr", "HZR", "HZs", "HZS", "HZt",
                  "HZT", "HZv", "HZV", "HZw", "HZW", "HZx", "HZX", "HZy", "HZY", "HZz", "HZZ", "jgg", "jgG", "jgh", "jgH", "jgj",
                  "jgJ", "jgk", "jgK", "jgl", "jgL"  },

                new string[]{"jgm", "jgM", "jgn", "jgN", "jgp", "jgP", "jgq", "jgQ", "jgr", "jgR", "jgs",
                  "jgS", "jgt", "jgT", "jgv", "jgV", "jgw", "jgW", "jgx", "jgX", "jgy", "jgY", "jgz", "jgZ", "jGg", "jGG", "jGh",
                  "jGH", "jGj", "jGJ", "jGk", "jGK", "jGl", "jGL", "jGm", "jGM", "jGn", "jGN", "jGp", "jGP", "jGq", "jGQ", "jGr",
                  "jGR", "jGs", "jGS", "jGt", "jGT", "jGv", "jGV", "jGw", "jGW", "jGx", "jGX", "jGy", "jGY", "jGz", "jGZ", "jhg",
                  "jhG", "jhh", "jhH", "jhj", "jhJ"  },

                new string[]{"jhk", "jhK", "jhl", "jhL", "jhm", "jhM", "jhn", "jhN", "jhp", "jhP", "jhq",
                  "jhQ", "jhr", "jhR", "jhs", "jhS", "jht", "jhT", "jhv", "jhV", "jhw", "jhW", "jhx", "jhX", "jhy", "jhY", "jhz",
                  "jhZ", "jHg", "jHG", "jHh", "jHH", "jHj", "jHJ", "jHk", "jHK", "jHl", "jHL", "jHm", "jHM", "jHn", "jHN", "jHp",
                  "jHP", "jHq", "jHQ", "jHr", "jHR", "jHs", "jHS", "jHt", "jHT", "jHv", "jHV", "jHw", "jHW", "jHx", "jHX", "jHy",
                  "jHY", "jHz", "jHZ", "jjg", "jjG"  },

                new string[]{"jjh", "jjH", "jjj", "jjJ", "jjk", "jjK", "jjl", "jjL", "jjm", "jjM", "jjn",
                  "jjN", "jjp", "jjP", "jjq", "jjQ", "jjr", "jjR", "jjs", "jjS", "jjt", "jjT", "jjv", "jjV", "jjw", "jjW", "jjx",
                  "jjX", "jjy", "jjY", "jjz", "jjZ", "jJg", "jJG", "jJh", "jJH", "jJj", "jJJ", "jJk", "jJK", "jJl", "jJL", "jJm",
                  "jJM", "jJn", "jJN", "jJp", "jJP", "jJq", "jJQ", "jJr", "jJR", "jJs", "jJS", "jJt", "jJT", "jJv", "jJV", "jJw",
                  "jJW", "jJx", "jJX", "jJy", "jJY"  },

                new string[]{"jJz", "jJZ", "jkg", "jkG", "jkh", "jkH", "jkj", "jkJ", "jkk", "jkK", "jkl",
                  "jkL", "jkm", "jkM", "jkn", "jkN", "jkp", "jkP", "jkq", "jkQ", "jkr", "jkR", "jks", "jkS", "jkt", "jkT", "jkv",
                  "jkV", "jkw", "jkW", "jkx", "jkX", "jky", "jkY", "jkz", "jkZ", "jKg", "jKG", "jKh", "jKH", "jKj", "jKJ", "jKk",
                  "jKK", "jKl", "jKL", "jKm", "jKM", "jKn", "jKN", "jKp", "jKP", "jKq", "jKQ", "jKr", "jKR", "jKs", "jKS", "jKt",
                  "jKT", "jKv", "jKV", "jKw", "jKW" },

                new string[]{"jKx", "jKX", "jKy", "jKY", "jKz", "jKZ", "jlg", "jlG", "jlh", "jlH", "jlj",
                  "jlJ", "jlk", "jlK", "jll", "jlL", "jlm", "jlM", "jln", "jlN", "jlp", "jlP", "jlq", "jlQ", "jlr", "jlR", "jls",
                  "jlS", "jlt", "jlT", "jlv", "jlV", "jlw", "jlW", "jlx", "jlX", "jly", "jlY", "jlz", "jlZ", "jLg", "jLG", "jLh",
                  "jLH", "jLj", "jLJ", "jLk", "jLK", "jLl", "jLL", "jLm", "jLM", "jLn", "jLN", "jLp", "jLP", "jLq", "jLQ", "jLr",
                  "jLR", "jLs", "jLS", "jLt", "jLT" },

                new string[]{"jLv", "jLV", "jLw", "jLW", "jLx", "jLX", "jLy", "jLY", "jLz", "jLZ", "jmg",
                  "jmG", "jmh", "jmH", "jmj", "jmJ", "jmk", "jmK", "jml", "jmL", "jmm", "jmM", "jmn", "jmN", "jmp", "jmP", "jmq",
                  "jmQ", "jmr", "jmR", "jms", "jmS", "jmt", "jmT", "jmv", "jmV", "jmw", "jmW", "jmx", "jmX", "jmy", "jmY", "jmz",
                  "jmZ", "jMg", "jMG", "jMh", "jMH", "jMj", "jMJ", "jMk", "jMK", "jMl", "jML", "jMm", "jMM", "jMn", "jMN", "jMp",
                  "jMP", "jMq", "jMQ", "jMr", "jMR" },

                new string[]{"jMs", "jMS", "jMt", "jMT", "jMv", "jMV", "jMw", "jMW", "jMx", "jMX", "jMy",
                  "jMY", "jMz", "jMZ", "jng", "jnG", "jnh", "jnH", "jnj", "jnJ", "jnk", "jnK", "jnl", "jnL", "jnm", "jnM", "jnn",
                  "jnN", "jnp", "jnP", "jnq", "jnQ", "jnr", "jnR", "jns", "jnS", "jnt", "jnT", "jnv", "jnV", "jnw", "jnW", "jnx",
                  "jnX", "jny", "jnY", "jnz", "jnZ", "jNg", "jNG", "jNh", "jNH", "jNj", "jNJ", "jNk", "jNK", "jNl", "jNL", "jNm",
                  "jNM", "jNn", "jNN", "jNp", "jNP" } };
        }
        /// <summary>
        /// Returns the fixed character list that decides which characters get table codes and what
        /// index each one has. Any non-empty method argument returns it unrotated, which is how
        /// Frost_Hash gets a result independent of _offset; the empty default rotates it left by
        /// _offset, giving Encrypt and Decrypt a key-dependent index for every character.
        /// </summary>
        [Browsable(false)][EditorBrowsable(EditorBrowsableState.Never)]private string alphabet(string method = "")
        {
            // The position of each character here is its code, so changing the order or content
            // alters every Frost_Hash value and leaves existing encrypted text undecodable. Only
            // the exact empty string triggers rotation.
            string response = "WI1Z,qwEL.r2/t<a3y4X=pSTMK;e5 >'sU6di[#fCD(JR7o)gOh|AV*8j+YNkF]9@uH&lBz0^{-xc_vG%Pb}$@nm~Q\n\\\""; if (method.Equals(string.Empty))
            {
                // The modulo keeps shift between 0 and Length - 1, so both Substring calls stay in
                // range; for a 10-character string and _offset 23, shift is 3 and "abcdefghij"
                // becomes "defghijabc". The cast drops any fraction of _offset.
                int shift = (int)(_offset % response.Length); response = response.Substring(shift) + response.Substring(0, shift);
            } return response;
        }
        #endregion

        #region primary functions
        /// <summary>
        /// Returns 17 digit strings in which entry n is exactly n digits long: entry 0 is empty,
        /// and entries 1 to 16 are the first power of two having that many digits. Callers use it
        /// as padding, indexing it with 16 - (length % 16) to bring a length up to the next
        /// multiple of 16.
        /// </summary>
        [Browsable(false)][EditorBrowsable(EditorBrowsableState.Never)]private string[] filler()
        {
            // g is the next slot to fill and tFill the digit count of the last recorded power,
            // starting at 0 so that 2 is recorded as entry 1.
            string[] fill = new string[17]; fill[0] = ""; int g = 1; int tFill = 0;

            // The bound is 2^50 = 1125899906842624, the first power of two with 16 digits, so the
            // loop ends right after filling entry 16. Doubling adds at most one digit, so no
            // length from 1 to 16 is skipped and g ends at 17 without overrunning the array.
            for (long b = 2; b <= 1125899906842624; b *= 2)
            {
                // Records a power only when its digit count differs from the previous one; for
                // example 2, 16, 128 and 1024 become entries 1 to 4.
                if (tFill != (b + "").Length)
                {
                    tFill = ((b + "").Length); fill[g] = b + ""; g++;
                }
            }

            return fill;
        }
        /// <summary>
        /// The output is a few digits followed by URL-encoded code broken into lines. Each call
        /// produces different text for the same input because table entries and separators are
        /// chosen at random, yet every variant decodes to the same result. level only changes the
        /// separators; the alphabet rotation depends on the key alone, since _offset comes from the
        /// one-argument Frost_Hash.
        /// </summary>
        public string Encrypt(string toBeEncrypted, string key, Levels level = Levels.UNIVERSAL)
        {
            // Passed through ToObjectName before any use, as Decrypt does, so both sides hash and
            // measure the same string.
            key = key.ToObjectName();

            // The separators are cut from the key as it is at this point, before padding, matching
            // the order of steps in Decrypt; filln is the digit padding table.
            string[] restrictor = Key(key, level), filln = filler();

            // Keys shorter than 16 characters are padded to exactly 16: a 5-character key gets
            // filln[11], the 11-digit string 17179869184, and an empty key gets all 16 digits.
            // Longer keys are left alone. Decrypt relies on this length when it strips the key
            // prefix.
            if (key.Length < 16) key += filln[16 - (key.Length % 16)];
            StringBuilder sb = new StringBuilder("");

            // The key travels as the leading words of the text, so Decrypt can remove it by length
            // later. Splitting on single spaces with StringSplitOptions.None keeps empty words, so
            // runs of spaces survive the rejoin.
            foreach (string s in (key + " " + toBeEncrypted).Split(new string[] { " " },
                StringSplitOptions.None))
            {
                // The space goes before every word except the first, so words are rejoined with
                // one space each after passing through the Reverse extension.
                if (!sb.ToString().Equals(string.Empty)) sb.Append(" "); sb.Append(s.Reverse());
            }
            // _offset is rebuilt from scratch: Val() of the padded key's hash is multiplied by
            // 0.44 and truncated to a long, then Val() of each character of that number's decimal
            // text is summed. Decrypt repeats exactly these steps; changing them on one side only
            // breaks decoding.
            _key = key; _offset = 0; string k = ((long)(Frost_Hash(_key).Val() * 0.44)) + "";

            for (int j = 0; j < k.Length; j++)
            {
                char b = k[j]; _offset += b.Val();
            }

            // The new seed is _offset times the old generator's next double, truncated to int, so
            // it lies from 0 up to _offset and changes from call to call. The rotated alphabet is
            // read only after _offset is set, which is why this ordering matters.
            randomiser = new Random((int)(_offset * randomiser.NextDouble())); string c = alphabet(); string[][] cryptor = cryptorr();
            // The word-processed text with the key in front becomes the encoding input, and the
            // builder is emptied to collect the output.
            toBeEncrypted = sb.ToString(); sb.Clear();

            // Every character of the prepared text, key included, becomes one token; a separator
            // goes before every token except the first, so the output alternates token, separator,
            // token.
            foreach (char a in toBeEncrypted.ToCharArray())
            {
                // Characters present in the rotated alphabet are replaced by a table code; all
                // others are copied unchanged.
                if (c.IndexOf(a) > -1)
                {
                    // restrictor always has at least one pair, so the random index is always
                    // valid.
                    if (!sb.ToString().Equals(string.Empty)) sb.Append(restrictor[randomiser.Next(restrictor.Length)]);
                    // c.IndexOf(a) picks this character's row and a random index inside that row
                    // picks one interchangeable code; the code passes through Reverse and any
                    // space in it becomes '?', which Decrypt turns back before matching.
                    sb.Append(cryptor[c.IndexOf(a)][randomiser.Next(cryptor[c.IndexOf(a)].Length)].Reverse().Replace(' ', '?'));
                }
                else
                {
                    // The separator is written here too so Decrypt still sees the copied character
                    // as a token of its own.
                    if (!sb.ToString().Equals(string.Empty)) sb.Append(restrictor[randomiser.Next(restrictor.Length)]);
                    // A copied space or line break is stripped out by Decrypt's whitespace
                    // removal, so only characters that survive that step round-trip through this
                    // branch.
                    sb.Append(a);
                }
            }
            // Leading and trailing whitespace is trimmed and URLEncode is applied to the whole
            // token stream before the padding length is worked out.
            cryptor = null; sb = new StringBuilder(sb.ToString().Trim().URLEncode());

            // The prefix length is 16 - (length % 16), always 1 to 16, so the total becomes a
            // multiple of 16; a 37-character body gets filln[11] and grows to 48. A body already a
            // multiple of 16 gets all 16 digits.
            sb = new StringBuilder(filln[16 - sb.ToString().Length % 16] + sb);
            // The first break goes after 17 characters and later ones 17 positions further,
            // counting the inserted break, so with a two-character Environment.NewLine each later
            // line holds 16 characters and with a one-character NewLine 17. The bound is re-read
            // after each insert as the builder grows.
            for (int position = 17; position < sb.Length; position++) { sb = sb.Insert(position, Environment.NewLine); position += 17; }

            // Dropping the first character removes one padding digit, leaving a 16-character first
            // line; the padding always has at least one digit, so only padding is lost, and
            // Decrypt's digit stripping removes the rest.
            return sb.ToString().Remove(0, 1);
        }
        /// <summary>
        /// Reverses Encrypt: drops the padding and line layout, decodes, splits on the key's
        /// separators, maps each token back through the rotated alphabet and removes the key
        /// prefix. It needs the same key and level, and the environment names those levels use,
        /// that Encrypt had; with a different key the separators and rotation differ and the
        /// returned text does not match the message.
        /// </summary>
        public string Decrypt(string toBeDecrypted, string key, Levels level = Levels.UNIVERSAL)
        {
            // Empty input returns at once, which also keeps the toBeDecrypted[0] read below in
            // range.
            if (toBeDecrypted.Length == 0) return string.Empty;
            // Every leading digit is treated as padding left by Encrypt; stripping stops at the
            // first non-digit.
            while (char.IsDigit(toBeDecrypted[0]))
            {
                toBeDecrypted = toBeDecrypted.Remove(0, 1);
                // Checked inside the loop so the next toBeDecrypted[0] read never happens on an
                // empty string; an all-digit input returns empty.
                if (toBeDecrypted.Length == 0) return string.Empty;
            }
            // Line breaks and spaces are removed before URLDecode, undoing Encrypt's line
            // wrapping. The key then goes through ToObjectName exactly as in Encrypt.
            toBeDecrypted = toBeDecrypted.Replace(Environment.NewLine, "").Replace("\n", "")
                .Replace("\r", "").Replace("\r\n", "").Replace("\n\r", "").Replace(" ", "").URLDecode(); key = key.ToObjectName();
            // Each separator pair becomes a space so tokens can be split; this uses the unpadded
            // key, as Encrypt did when building them.
            foreach (string s in Key(key, level)) toBeDecrypted = toBeDecrypted.Replace(s, " "); string[] filln = filler();

            // Same padding as Encrypt, so both _offset and the prefix length stripped at the end
            // match.
            if (key.Length < 16) key += filln[16 - (key.Length % 16)];
            StringBuilder sb = new StringBuilder("");

            // Each token passes through Reverse, mirroring the Reverse Encrypt applied to the
            // chosen table entry, before it is compared with the table.
            foreach (string s in toBeDecrypted.Split(new string[] { " " }, StringSplitOptions.None))
            {
                if (!sb.ToString().Equals(string.Empty)) sb.Append(" "); sb.Append(s.Reverse());
            }
            // Recomputes _offset with the identical steps from Encrypt so alphabet() yields the
            // same rotation; the seeding step is left out because decoding does not use the
            // generator.
            _key = key; _offset = 0; string k = ((long)(Frost_Hash(_key).Val() * 0.44)) + "";
            for (int j = 0; j < k.Length; j++)
            {
                char b = k[j]; _offset += b.Val();
            }
            // Must follow the _offset assignment above, since alphabet() reads it.
            string c = alphabet(); string[][] cryptor = cryptorr();
            toBeDecrypted = sb.ToString(); sb.Clear();

            // Each token is looked up on its own and matches are appended with no separator, so
            // the result is one run of decoded characters.
            foreach (string s in toBeDecrypted.Split(new string[] { " " }, StringSplitOptions.None))
            {
                // letter counts rows searched and doubles as the alphabet index of the current
                // row.
                int letter = 0; bool found = false;

                // Rows are searched in table order, so the first row containing the token wins.
                foreach (string[] ss in cryptor)
                {
                    foreach (string ssr in ss)
                    {
                        // Undoes Encrypt's space-to-'?' substitution before comparing with the
                        // stored entry.
                        if (ssr.Equals(s.Replace('?', ' ')))
                        {
                            // letter still holds the matched row's index here, because the
                            // increment below runs after this append.
                            sb.Append(c[letter]); found = true; break;
                        }
                    }
                    // Incremented after every row, matched or not; the found check then ends the
                    // search.
                    letter++;
                    // Stopping at the alphabet's length keeps c[letter] in range and leaves later
                    // rows unsearched.
                    if (letter >= c.Length || found) break;
                }
                // Unmatched tokens, such as characters Encrypt copied because they were not in the
                // alphabet, are kept as they are.
                if (!found) sb.Append(s);
            }
            // The decoded characters now include the spaces that joined words in Encrypt, which
            // the next split relies on.
            cryptor = null; toBeDecrypted = sb.ToString(); sb.Clear();

            // Applies the per-word Reverse again, mirroring the per-word step Encrypt performed
            // before encoding.
            foreach (string s in toBeDecrypted.Split(new string[] { " " }, StringSplitOptions.None))
            {
                if (!sb.ToString().Equals(string.Empty)) sb.Append(" "); sb.Append(s.Reverse());
            }
            // The first key.Length + 1 characters are the padded key plus the space Encrypt joined
            // after it; a 5-character key padded to 16 removes 17. Only the length is used, not
            // the key's content. Text without any space holds no message part, so the result is
            // empty.
            if (sb.ToString().Contains(" ")) sb = sb.Remove(0, key.Length + 1); else sb.Clear();
            return sb.ToString();
        }
        /// <summary>
        /// Returns the MD5 digest of the UTF-8 bytes of Convert.ToString(toBeHashed) as 32
        /// lowercase hex characters; null hashes as the empty string because Convert.ToString
        /// returns an empty string for null.
        /// </summary>
        public string MD5(object toBeHashed)
        {
            System.Security.Cryptography.MD5 md5Hash = System.Security.Cryptography.MD5.Create();
            byte[] data = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(Convert.ToString(toBeHashed)));
            StringBuilder sBuilder = new StringBuilder();
            // "x2" renders each of the 16 digest bytes as two zero-padded lowercase hex digits.
            for (int i = 0; i < data.Length; i++) sBuilder.Append(data[i].ToString("x2")); return sBuilder.ToString();
        }
        #endregion

        #region hashes
        /// <summary>
        /// A repeatable digest of Convert.ToString(toBeHashed) that always returns 32 characters
        /// from 0-9 and a-f, made of two long sums each shown in hex and padded to 16. Characters
        /// become their index in the unrotated alphabet, the digit string is padded and doubled,
        /// and 16-digit chunks are added alternately into two accumulators. It never reads _offset,
        /// so earlier Encrypt or Decrypt calls do not change its result.
        /// </summary>
        public string Frost_Hash(object toBeHashed)
        {
            // Convert.ToString returns an empty string for null, so null hashes like empty input.
            string hashed = Convert.ToString(toBeHashed); StringBuilder sb = new StringBuilder("");

            // alphabet("hash") passes a non-empty method, which returns the alphabet unrotated.
            string[] filln = filler(); string alphad = alphabet("hash");

            // Each character becomes the decimal text of its index, and a character not in the
            // alphabet becomes the alphabet's length; indices are written back to back, so
            // characters at indices 5 and 40 give "540".
            foreach (char b in hashed.ToCharArray()) { if (alphad.IndexOf(b) > -1) sb.Append(alphad.IndexOf(b)); else sb.Append(alphad.Length); }

            // The digits are padded to a multiple of 16 with a 1- to 16-digit prefix and then
            // appended to themselves; "540" gets filln[13], 1099511627776, reaching 16 digits, and
            // then 32.
            sb = new StringBuilder(filln[16 - (sb.ToString().Length % 16)] + sb); sb.Append(sb);

            // (mL + "").Length is 19, so a full chunk is 17 characters: a leading "0" plus 16
            // digits. baa starts at 0 and bab at long.MaxValue / 9, which is 1024819115206086200.
            int c = 0; long mL = long.MaxValue, baa = 0, bab = mL / 9;
            // hashed is reused as the chunk buffer; test chooses the accumulator for the next full
            // chunk, and starting false sends the first chunk to bab.
            hashed = "0"; bool test = false;

            for (; c < sb.Length; c++)
            {
                // Digits are collected while the buffer is under 17 characters; once it is full,
                // the current digit goes to the else branch and is not added, so one digit is
                // skipped after every 16 collected.
                if (hashed.Length < (mL + "").Length - 2) hashed += sb[c] + "";

                else
                {
                    // Appending "0" multiplies the chunk by 10; the largest value, sixteen nines
                    // followed by a zero, is about 1e17 and fits in a long, so Parse cannot
                    // overflow. Full chunks alternate between the two accumulators.
                    if (test) { test = false; baa += long.Parse(hashed + "0"); }

                    else { test = true; bab += long.Parse(hashed + "0"); }
                    // Restarting with "0" keeps a digit in the buffer, so the final Parse has
                    // input even if no digits follow.
                    hashed = "0";
                }
            }
            // The leftover partial chunk, possibly just "0", is added to baa without the extra
            // zero. For the 32-digit "540" example, digits 0-15 fill a chunk, digit 16 flushes it
            // into bab and is skipped, and digits 17-31 form the 15-digit remainder added here.
            baa += long.Parse(hashed);
            // "x2" on a long gives lowercase hex with at least two and at most 16 digits; negative
            // values print as 16 digits.
            sb = new StringBuilder(baa.ToString("x2"));
            // filln[(16 - n) % 16] pads an n-digit hex string to 16; at n = 16 the index is 0 and
            // the empty entry adds nothing, while a 6-digit "1a2b3c" gets the 10 digits
            // 1073741824.
            sb = new StringBuilder(filln[(16 - sb.ToString().Length) % 16] + sb);
            hashed = bab.ToString("x2");
            // Same padding for bab, so both halves are exactly 16 characters.
            hashed = filln[(16 - hashed.Length) % 16] + hashed;
            filln = null;

            // baa's half comes first, then bab's.
            return sb.ToString() + hashed;
        }
        /// <summary>
        /// Applies Frost_Hash, then for MACHINE rehashes the result with the upper-cased machine
        /// name appended, and for USER additionally rehashes that with the upper-cased user name
        /// appended; UNIVERSAL, or any other value, returns the plain hash.
        /// </summary>
        public string Frost_Hash(object toBeHashed, Levels level)
        {
            string hashed = Frost_Hash(toBeHashed);

            if (level == Levels.MACHINE) hashed = Frost_Hash(hashed + Environment.MachineName.ToUpper());

            else if (level == Levels.USER)
            {
                hashed = Frost_Hash(hashed + Environment.MachineName.ToUpper());
                // Takes the machine-level result as input, so USER output depends on both names,
                // in that order.
                hashed = Frost_Hash(hashed + Environment.UserName.ToUpper());
            }

            return hashed;
        }
        #endregion

        /// <summary>
        /// Holds nothing to release; present so the type can sit in a using statement.
        /// </summary>
        public void Dispose() { }
    }
}
