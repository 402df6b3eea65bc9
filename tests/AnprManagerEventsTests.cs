/*
 * A double that is both connection point container and connection point records which interface is
 * asked for, hands out cookies from 100 upward and keeps each advised sink by its cookie. The
 * tests subscribe through IAnprManagerEvents_EventProvider, then check which cookies are live and,
 * by sending every sink all four events, which handlers actually run.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using ANPRManagerSDKLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The event provider and its sinks, against a double of the server's connection point. The
    /// last removal releases a real COM object, which only COM has, so every test keeps a handler.
    /// </summary>
    public class AnprManagerEventsTests
    {
        private class ConnectionPointDouble : IConnectionPointContainer, IConnectionPoint
        {
            public readonly Dictionary<int, IAnprManagerEvents> Sinks = new Dictionary<int, IAnprManagerEvents>();
            public Guid Found;
            /// <summary>
            /// Cookies come out in Advise order from 100, so four subscriptions in a row get 100 to
            /// 103.
            /// </summary>
            private int _NextCookie = 100;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                Found = riid;
                ppCP = this;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = _NextCookie++;
                Sinks.Add(pdwCookie, (IAnprManagerEvents)pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                // Unadvising a cookie that was never handed out, or is already gone, fails the
                // test.
                Assert.True(Sinks.Remove(dwCookie));
            }

            public void RaiseAll()
            {
                // The values are copied first so a sink that unsubscribes while being called does
                // not break the loop over the dictionary.
                foreach (IAnprManagerEvents sink in new List<IAnprManagerEvents>(Sinks.Values))
                {
                    sink.OnGetLiveImage(null, null, 1, AMCameraType.amctExtraCamera1);
                    sink.OnRecognition(null);
                    sink.OnError(AMMessageType.ammtWarning, "no signal");
                    sink.OnChangeLaneState(2, AMLaneState.amlsStopped, "stopped");
                }
            }

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
            public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
        }

        private readonly ConnectionPointDouble _Server = new ConnectionPointDouble();
        private readonly List<string> _Calls = new List<string>();

        [Fact]
        public void EachHandlerGetsASinkOfItsOwnAndOnlyItsOwnEvent()
        {
            IAnprManagerEvents_Event events = new IAnprManagerEvents_EventProvider(_Server);
            IAnprManagerEvents_OnErrorEventHandler onError = (mt, error) => _Calls.Add("error " + mt + " " + error);
            events.OnGetLiveImage += (image, quad, lane, camera) => _Calls.Add("image " + lane + " " + camera);
            events.OnRecognition += result => _Calls.Add("recognition");
            events.OnError += onError;
            events.OnChangeLaneState += (lane, state, message) => _Calls.Add("lane " + lane + " " + state + " " + message);

            Assert.Equal(typeof(IAnprManagerEvents).GUID, _Server.Found);
            Assert.Equal(new[] { 100, 101, 102, 103 }, _Server.Sinks.Keys);
            _Server.RaiseAll();
            // Each of the four sinks is sent all four events but passes on only the one its
            // handler was added for, so each handler runs exactly once, in cookie order.
            Assert.Equal(new[] { "image 1 amctExtraCamera1", "recognition", "error ammtWarning no signal", "lane 2 amlsStopped stopped" }, _Calls);

            events.OnError -= onError;
            Assert.Equal(new[] { 100, 101, 103 }, _Server.Sinks.Keys);
            _Calls.Clear();
            _Server.RaiseAll();
            Assert.Equal(3, _Calls.Count);
            Assert.DoesNotContain("error ammtWarning no signal", _Calls);
        }

        [Fact]
        public void RemovingUnadvisesOneSinkOfThatHandlerAndEvent()
        {
            IAnprManagerEvents_Event events = new IAnprManagerEvents_EventProvider(_Server);
            IAnprManagerEvents_OnRecognitionEventHandler handler = result => _Calls.Add("recognition");
            events.OnRecognition += handler;
            events.OnRecognition += handler;
            events.OnRecognition += result => _Calls.Add("other");

            // Removing delegates that were never added, even for an event with no sinks at all,
            // unadvises nothing.
            events.OnError -= (mt, error) => { };
            events.OnRecognition -= result => { };
            Assert.Equal(3, _Server.Sinks.Count);
            // With the same handler added twice, one removal unadvises one sink, here the first,
            // cookie 100; the other sink still delivers recognitions, so the handler runs once
            // more below.
            events.OnRecognition -= handler;
            Assert.Equal(new[] { 101, 102 }, _Server.Sinks.Keys);
            _Server.RaiseAll();
            Assert.Equal(new[] { "recognition", "other" }, _Calls);
        }
    }
}
