namespace Jalrora.Core
{
    /// <summary>
    /// Checks that a text is exactly one well-formed JSON value (RFC 8259), optionally surrounded
    /// by white space. The scan position is instance state, so each check uses its own instance.
    /// </summary>
    internal class StoreType
    {
        private string text;
        private int position;

        /// <summary>
        /// True when e is valid JSON text; null gives false.
        /// </summary>
        public bool ProcessFunction(string e)
        {
            if (e == null)
            {
                return false;
            }
            this.text = e;
            this.position = 0;
            SkipWhiteSpace();
            if (!ReadValue())
            {
                return false;
            }
            SkipWhiteSpace();
            return this.position == this.text.Length;
        }

        private void SkipWhiteSpace()
        {
            while (this.position < this.text.Length)
            {
                char c = this.text[this.position];
                if (c != ' ' && c != '\t' && c != '\n' && c != '\r')
                {
                    return;
                }
                this.position++;
            }
        }

        private bool ReadValue()
        {
            if (this.position >= this.text.Length)
            {
                return false;
            }
            char c = this.text[this.position];
            switch (c)
            {
                case '{':
                    return ReadObject();
                case '[':
                    return ReadArray();
                case '"':
                    return ReadString();
                case 't':
                    return ReadLiteral("true");
                case 'f':
                    return ReadLiteral("false");
                case 'n':
                    return ReadLiteral("null");
                default:
                    return ReadNumber();
            }
        }

        private bool ReadObject()
        {
            this.position++;
            SkipWhiteSpace();
            if (this.position < this.text.Length && this.text[this.position] == '}')
            {
                this.position++;
                return true;
            }
            while (true)
            {
                SkipWhiteSpace();
                if (this.position >= this.text.Length || this.text[this.position] != '"' || !ReadString())
                {
                    return false;
                }
                SkipWhiteSpace();
                if (this.position >= this.text.Length || this.text[this.position] != ':')
                {
                    return false;
                }
                this.position++;
                SkipWhiteSpace();
                if (!ReadValue())
                {
                    return false;
                }
                SkipWhiteSpace();
                if (this.position >= this.text.Length)
                {
                    return false;
                }
                char c = this.text[this.position++];
                if (c == '}')
                {
                    return true;
                }
                if (c != ',')
                {
                    return false;
                }
            }
        }

        private bool ReadArray()
        {
            this.position++;
            SkipWhiteSpace();
            if (this.position < this.text.Length && this.text[this.position] == ']')
            {
                this.position++;
                return true;
            }
            while (true)
            {
                SkipWhiteSpace();
                if (!ReadValue())
                {
                    return false;
                }
                SkipWhiteSpace();
                if (this.position >= this.text.Length)
                {
                    return false;
                }
                char c = this.text[this.position++];
                if (c == ']')
                {
                    return true;
                }
                if (c != ',')
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// A quoted string: no raw control characters, and only the escapes JSON defines.
        /// </summary>
        private bool ReadString()
        {
            this.position++;
            while (this.position < this.text.Length)
            {
                char c = this.text[this.position++];
                if (c == '"')
                {
                    return true;
                }
                if (c < ' ')
                {
                    return false;
                }
                if (c == '\\')
                {
                    if (this.position >= this.text.Length)
                    {
                        return false;
                    }
                    char escape = this.text[this.position++];
                    if (escape == 'u')
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            if (this.position >= this.text.Length || !System.Uri.IsHexDigit(this.text[this.position]))
                            {
                                return false;
                            }
                            this.position++;
                        }
                    }
                    else if ("\"\\/bfnrt".IndexOf(escape) < 0)
                    {
                        return false;
                    }
                }
            }
            return false;
        }

        private bool ReadLiteral(string literal)
        {
            if (string.CompareOrdinal(this.text, this.position, literal, 0, literal.Length) != 0)
            {
                return false;
            }
            this.position += literal.Length;
            return true;
        }

        /// <summary>
        /// Optional minus, an integer part without leading zeros, then an optional fraction and
        /// exponent.
        /// </summary>
        private bool ReadNumber()
        {
            if (this.position < this.text.Length && this.text[this.position] == '-')
            {
                this.position++;
            }
            if (this.position >= this.text.Length)
            {
                return false;
            }
            if (this.text[this.position] == '0')
            {
                this.position++;
            }
            else if (!ReadDigits())
            {
                return false;
            }
            if (this.position < this.text.Length && this.text[this.position] == '.')
            {
                this.position++;
                if (!ReadDigits())
                {
                    return false;
                }
            }
            if (this.position < this.text.Length && (this.text[this.position] == 'e' || this.text[this.position] == 'E'))
            {
                this.position++;
                if (this.position < this.text.Length && (this.text[this.position] == '+' || this.text[this.position] == '-'))
                {
                    this.position++;
                }
                if (!ReadDigits())
                {
                    return false;
                }
            }
            return true;
        }

        private bool ReadDigits()
        {
            int start = this.position;
            while (this.position < this.text.Length && this.text[this.position] >= '0' && this.text[this.position] <= '9')
            {
                this.position++;
            }
            return this.position > start;
        }
    }
}
