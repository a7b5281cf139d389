/*
 * Checks Actioner's static handler table: Do passes a command to the first handler registered for
 * its exact type and returns that handler's reply, and throws ArgumentException when none matches.
 */
using System;
using AuthGateway.Shared.XmlMessages;
using AuthGateway.Shared.XmlMessages.Request.Command.AuthEngine;
using AuthGateway.Shared.XmlMessages.Response.Ret.AuthEngine;
using Xunit;

namespace AuthGateway.Tests
{
    public class ActionerTests
    {
        [Fact]
        public void DoHandsTheCommandToTheFirstHandlerOfItsExactType()
        {
            // Clear first, as the table is static and other tests register handlers.
            Actioner.Clear();
            var reply = new SmsMsgRet();
            CommandBase received = null;
            Actioner.Add<SmsMsg>(command => { received = command; return reply; });
            // Registered second, so it must never be the one called.
            Actioner.Add<SmsMsg>(command => new SmsMsgRet());
            Actioner.Add<UserOrgCommand>(command => new RetBase());

            var sent = new SmsMsg();
            Assert.Same(reply, Actioner.Do(sent));
            Assert.Same(sent, received);
            Assert.Throws<ArgumentException>(() => Actioner.Do(new UpdateSmsMsg()));
            Assert.Throws<ArgumentException>(() => Actioner.Do(new GetPanicState()));

            Actioner.Clear();
            Assert.Throws<ArgumentException>(() => Actioner.Do(sent));
        }
    }
}
