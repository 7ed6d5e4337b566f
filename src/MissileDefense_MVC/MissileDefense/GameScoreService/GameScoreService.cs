namespace MissileDefense.GameScoreService {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="GameScoreService.IGameScoreService")]
    public interface IGameScoreService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IGameScoreService/AddScore", ReplyAction="http://tempuri.org/IGameScoreService/AddScoreResponse")]
        System.IAsyncResult BeginAddScore(string nomegame, string jogador, System.Nullable<int> pontos, System.Nullable<System.TimeSpan> tempo, System.AsyncCallback callback, object asyncState);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IGameScoreService/GetScore", ReplyAction="http://tempuri.org/IGameScoreService/GetScoreResponse")]
        System.IAsyncResult BeginGetScore(string nomegame, string orderBy, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GameScore> EndGetScore(System.IAsyncResult result);

        void EndAddScore(System.IAsyncResult result);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GameScoreServiceClient : System.ServiceModel.ClientBase<IGameScoreService>, IGameScoreService {
        
        private System.ServiceModel.ClientBase<IGameScoreService>.BeginOperationDelegate onBeginAddScoreDelegate;
        
        private System.ServiceModel.ClientBase<IGameScoreService>.EndOperationDelegate onEndAddScoreDelegate;
        
        private System.Threading.SendOrPostCallback onAddScoreCompletedDelegate;

        private System.ServiceModel.ClientBase<IGameScoreService>.BeginOperationDelegate onBeginGetScoreDelegate;
        
        private System.ServiceModel.ClientBase<IGameScoreService>.EndOperationDelegate onEndGetScoreDelegate;
        
        private System.Threading.SendOrPostCallback onGetScoreCompletedDelegate;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> AddScoreCompleted;
        
        public event System.EventHandler<GetScoreCompletedEventArgs> GetScoreCompleted;
        
        public GameScoreServiceClient() {
        }
        
        public GameScoreServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IGameScoreService.BeginAddScore(string nomegame, string jogador, System.Nullable<int> pontos, System.Nullable<System.TimeSpan> tempo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddScore(nomegame, jogador, pontos, tempo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IGameScoreService.EndAddScore(System.IAsyncResult result) {
            base.Channel.EndAddScore(result);
        }
        
        private System.IAsyncResult OnBeginAddScore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string nomegame = ((string)(inValues[0]));
            string jogador = ((string)(inValues[1]));
            System.Nullable<int> pontos = ((System.Nullable<int>)(inValues[2]));
            System.Nullable<System.TimeSpan> tempo = ((System.Nullable<System.TimeSpan>)(inValues[3]));
            return ((IGameScoreService)(this)).BeginAddScore(nomegame, jogador, pontos, tempo, callback, asyncState);
        }
        
        private object[] OnEndAddScore(System.IAsyncResult result) {
            ((IGameScoreService)(this)).EndAddScore(result);
            return null;
        }
        
        private void OnAddScoreCompleted(object state) {
            if ((this.AddScoreCompleted != null)) {
                System.ServiceModel.ClientBase<IGameScoreService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IGameScoreService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddScoreCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddScoreAsync(string nomegame, string jogador, System.Nullable<int> pontos, System.Nullable<System.TimeSpan> tempo) {
            this.AddScoreAsync(nomegame, jogador, pontos, tempo, null);
        }
        
        public void AddScoreAsync(string nomegame, string jogador, System.Nullable<int> pontos, System.Nullable<System.TimeSpan> tempo, object userState) {
            if ((this.onBeginAddScoreDelegate == null)) {
                this.onBeginAddScoreDelegate = new System.ServiceModel.ClientBase<IGameScoreService>.BeginOperationDelegate(this.OnBeginAddScore);
            }
            if ((this.onEndAddScoreDelegate == null)) {
                this.onEndAddScoreDelegate = new System.ServiceModel.ClientBase<IGameScoreService>.EndOperationDelegate(this.OnEndAddScore);
            }
            if ((this.onAddScoreCompletedDelegate == null)) {
                this.onAddScoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddScoreCompleted);
            }
            base.InvokeAsync(this.onBeginAddScoreDelegate, new object[] {
                        nomegame,
                        jogador,
                        pontos,
                        tempo}, this.onEndAddScoreDelegate, this.onAddScoreCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IGameScoreService.BeginGetScore(string nomegame, string orderBy, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScore(nomegame, orderBy, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GameScore> IGameScoreService.EndGetScore(System.IAsyncResult result) {
            return base.Channel.EndGetScore(result);
        }
        
        private System.IAsyncResult OnBeginGetScore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string nomegame = ((string)(inValues[0]));
            string orderBy = ((string)(inValues[1]));
            return ((IGameScoreService)(this)).BeginGetScore(nomegame, orderBy, callback, asyncState);
        }
        
        private object[] OnEndGetScore(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GameScore> retVal = ((IGameScoreService)(this)).EndGetScore(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetScoreCompleted(object state) {
            if ((this.GetScoreCompleted != null)) {
                System.ServiceModel.ClientBase<IGameScoreService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IGameScoreService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetScoreCompleted(this, new GetScoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetScoreAsync(string nomegame, string orderBy) {
            this.GetScoreAsync(nomegame, orderBy, null);
        }
        
        public void GetScoreAsync(string nomegame, string orderBy, object userState) {
            if ((this.onBeginGetScoreDelegate == null)) {
                this.onBeginGetScoreDelegate = new System.ServiceModel.ClientBase<IGameScoreService>.BeginOperationDelegate(this.OnBeginGetScore);
            }
            if ((this.onEndGetScoreDelegate == null)) {
                this.onEndGetScoreDelegate = new System.ServiceModel.ClientBase<IGameScoreService>.EndOperationDelegate(this.OnEndGetScore);
            }
            if ((this.onGetScoreCompletedDelegate == null)) {
                this.onGetScoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScoreCompleted);
            }
            base.InvokeAsync(this.onBeginGetScoreDelegate, new object[] {
                        nomegame,
                        orderBy}, this.onEndGetScoreDelegate, this.onGetScoreCompletedDelegate, userState);
        }
        
        protected override IGameScoreService CreateChannel() {
            return new GameScoreServiceClientChannel(this);
        }
        
        private class GameScoreServiceClientChannel : System.ServiceModel.ClientBase<IGameScoreService>.ChannelBase<IGameScoreService>, IGameScoreService {
            
            public GameScoreServiceClientChannel(System.ServiceModel.ClientBase<IGameScoreService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginAddScore(string nomegame, string jogador, System.Nullable<int> pontos, System.Nullable<System.TimeSpan> tempo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = nomegame;
                _args[1] = jogador;
                _args[2] = pontos;
                _args[3] = tempo;
                System.IAsyncResult _result = base.BeginInvoke("AddScore", _args, callback, asyncState);
                return _result;
            }
            
            public void EndAddScore(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("AddScore", _args, result);
            }
            
            public System.IAsyncResult BeginGetScore(string nomegame, string orderBy, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = nomegame;
                _args[1] = orderBy;
                System.IAsyncResult _result = base.BeginInvoke("GetScore", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GameScore> EndGetScore(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GameScore> _result = ((System.Collections.ObjectModel.ObservableCollection<GameScore>)(base.EndInvoke("GetScore", _args, result)));
                return _result;
            }
        }
    }
}
