/*
 * Message carried from Log to the writer thread. The constructor stores the text, component,
 * component type, severity, colour and debug flag, and stamps the local creation time, which
 * becomes the time printed on the line. State is exposed only through internal getters, so a
 * message stays unchanged after it is queued.
 */
using System;
using System.Drawing;

namespace Tools.Log
{
    internal class LoggerMessage
    {
        private Define.ErrorType _errorType;
        private string _component;
        private Define.ComponentType _componentType;
        private string _message;
        private DateTime _time;
        private bool _isLocal;
        private bool _isDebug;
        private bool _isRawLine;
        private Color _color;

        internal LoggerMessage(string message, string component, Define.ComponentType componentType, Define.ErrorType errorType, Color color, bool isDebug)
        {
            _message = message;
            _component = component;
            _componentType = componentType;
            _errorType = errorType;
            _color = color;
            _isDebug = isDebug;
            // DateTime.Now is taken at construction, which is when Log enqueues the message, so a
            // backlog in the queue does not shift the printed time.
            _time = DateTime.Now;
        }

        internal string Message
        {
            get { return _message; }
        }
        internal string Component
        {
            get { return _component; }
        }
        internal Define.ComponentType ComponentType
        {
            get { return _componentType; }
        }
        internal DateTime Time
        {
            get { return _time; }
        }
        internal Define.ErrorType ErrorType
        {
            get { return _errorType; }
        }
        internal bool IsLocal
        {
            get { return _isLocal; }
        }
        internal bool IsDebug
        {
            get { return _isDebug; }
        }
        internal bool IsRawLine
        {
            get { return _isRawLine; }
        }
        internal Color Color
        {
            get { return _color; }
        }
    }
}
